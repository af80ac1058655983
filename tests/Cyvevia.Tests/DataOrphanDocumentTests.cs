/*
 * Drives OrphanDocumentVM without a window. Files are listed in PathsList and marked through each
 * PathItem's Delete flag, or all at once through CheckAll. OkCommand then removes the marked files
 * from disk and from the list before asking the view to close.
 */
using System.IO;
using Cyvevia.Bureau.Data.ViewModels.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The orphan-file dialog's view model that DocumentFolderFacade fills before a folder is deleted.
    /// </summary>
    public class DataOrphanDocumentTests
    {
        [Fact]
        public void OkDeletesOnlyTheMarkedFilesAndClosesWithTrue()
        {
            // Each run works in its own randomly named temp folder, which the finally block
            // removes whatever the assertions do.
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            var marked = Path.Combine(dir, "backup.bak");
            var kept = Path.Combine(dir, "note.txt");
            File.WriteAllText(marked, "x");
            File.WriteAllText(kept, "y");
            try
            {
                var vm = new OrphanDocumentVM(null);
                vm.PathsList.Add(new PathItem { FilePath = marked, RelativePath = "backup.bak" });
                vm.PathsList.Add(new PathItem { FilePath = kept, RelativePath = "note.txt" });
                var closed = false;
                vm.CloseRequest += (s, e) => closed = true;

                // OkCommand stays disabled while no item is marked; marking the first item enables
                // it.
                Assert.False(vm.OkCommand.CanExecute(null));
                vm.PathsList[0].Delete = true;
                Assert.True(vm.OkCommand.CanExecute(null));
                vm.OkCommand.Execute(null);

                Assert.False(File.Exists(marked));
                Assert.True(File.Exists(kept));
                // Only the kept file's entry remains, so a deleted file is also taken out of
                // PathsList.
                Assert.Single(vm.PathsList);
                Assert.True(closed);
                Assert.Equal(true, vm.ReturnedOnClose);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CheckAllMarksEveryListedFile()
        {
            var vm = new OrphanDocumentVM(null);
            vm.PathsList.Add(new PathItem { FilePath = "a" });
            vm.PathsList.Add(new PathItem { FilePath = "b" });

            vm.CheckAll = true;

            Assert.All(vm.PathsList, p => Assert.True(p.Delete));
        }
    }
}
