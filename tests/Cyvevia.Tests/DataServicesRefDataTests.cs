/*
 * Checks each market's work type catalogue: its transport work type GUID counts as system-defined
 * only in the exact spelling returned and only in its own market. The second class checks that
 * OrphanDocumentVM's OK deletes just the marked files and closes with true.
 */
using Cyvevia.Bureau.Data.Services.WorkTypes;
using Cyvevia.Bureau.Data.Services.WorkTypes.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The built-in work type catalogues of the three markets.
    /// </summary>
    public class DataServicesRefDataTests
    {
        [Fact]
        public void EachMarketsTravelWorkTypeIsSystemDefinedAndMatchedExactly()
        {
            var markets = new IWorkTypesRefDataBase[] { new SE_WorkTypesRefData(), new NO_WorkTypesRefData(), new DK_WorkTypesRefData() };
            foreach (var market in markets)
            {
                var travel = market.GetTransportWorkTypeGuid();
                Assert.True(market.IsSystemDefinedWorkTypeGuid(travel));
                // Stored GUIDs are compared as the constants spell them: another casing is a user-defined type.
                Assert.False(market.IsSystemDefinedWorkTypeGuid(travel.ToLowerInvariant()));
            }

            // A Danish constant is not system-defined in the Swedish catalogue, so each market
            // checks only its own list.
            Assert.False(new SE_WorkTypesRefData().IsSystemDefinedWorkTypeGuid(DK_WorkTypesRefData.RejsetidGuid));
        }
    }
}

namespace Cyvevia.Tests
{
    using System.IO;
    using Cyvevia.Bureau.Data.ViewModels.Impl;

    /// <summary>
    /// The orphan-file dialog that DocumentFolderFacade shows before a folder is deleted.
    /// </summary>
    public class DataServicesOrphanDocumentTests
    {
        [Fact]
        public void OkDeletesOnlyTheMarkedFilesAndClosesWithTrue()
        {
            // The files go in a new, randomly named temp folder that is removed at the end.
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            var marked = Path.Combine(dir, "a.txt");
            var kept = Path.Combine(dir, "b.txt");
            File.WriteAllText(marked, "a");
            File.WriteAllText(kept, "b");

            var vm = new OrphanDocumentVM(null);
            vm.PathsList.Add(new PathItem { FilePath = marked, RelativePath = "a.txt" });
            vm.PathsList.Add(new PathItem { FilePath = kept, RelativePath = "b.txt" });
            // OK is disabled until an item is marked for deletion.
            Assert.False(vm.OkCommand.CanExecute(null));

            var closed = false;
            vm.CloseRequest += (s, e) => closed = true;
            vm.PathsList[0].Delete = true;
            // Executing OK removes only the marked file from disk, raises CloseRequest and sets
            // ReturnedOnClose to true.
            vm.OkCommand.Execute(null);

            Assert.True(closed);
            Assert.Equal(true, vm.ReturnedOnClose);
            Assert.False(File.Exists(marked));
            Assert.True(File.Exists(kept));
            Directory.Delete(dir, true);
        }
    }
}
