/*
 * Runs the client card's documents tab against the bureau database, with the document manager root
 * moved to a fresh temp folder for each test instance and restored and deleted in Dispose. The
 * attach test takes the single folder node of a new client's tree and attaches a file from the
 * temp folder. It then checks the copy on disk under the node's path, the Documents row with its
 * folder and updater, and the manager's list. The other test makes every authorization check fail
 * and expects attaching to be refused.
 */
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.DocumentsTab.ViewModels;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's documents tab over the bureau database (SQL Server stand-in), with a
    /// document root in a temp folder: the folder tree and the chosen folder's documents, and files
    /// attached there.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleDocumentsTabTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Captured during field initialisation, before the constructor changes it, so Dispose can
        /// restore the root other tests rely on.
        /// </summary>
        private readonly string previousRoot = SystemManager.RootFolderPathForDocumentManager;
        private readonly ClientCardTabs card = new ClientCardTabs();

        public ClientModuleDocumentsTabTests()
        {
            Directory.CreateDirectory(root);
            SystemManager.SetRootFolderPathForDocumentManager(root);
        }

        public void Dispose()
        {
            SystemManager.SetRootFolderPathForDocumentManager(previousRoot);
            Directory.Delete(root, true);
        }

        [Fact]
        public void AFileAttachedInTheChosenFolderLandsInTheClientsFolderWithItsRowAndIsListed()
        {
            // Every authorization check passes in this test, so attaching is not held back by
            // rights.
            card.AppServices.Setup(x => x.CheckAuthorization(It.IsAny<string>())).Returns(true);
            var client = card.NewClient("Dokument ApS " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var tab = card.Tab<IClientDocumentsTabVM>(client);
            var manager = tab.DocumentManagerVMB.Value;
            // Single requires the new client's tree to have exactly one top-level folder item,
            // whose selected node is where the file goes.
            var folder = tab.DocumentFolderTreeViewVMB.Value.FolderItemsB.Value.Single().SelectedDocumentNodeB.Value;
            var source = Path.Combine(root, "budget.xlsx");
            File.WriteAllText(source, "numbers");

            // The command's parameter is an array of source paths, both for CanExecute and for
            // Execute.
            Assert.True(manager.AttachFilesCommand.CanExecute(new[] { source }));
            manager.AttachFilesCommand.Execute(new[] { source });

            // The copy must be under root/folder.Path with its original name and the same content.
            Assert.Equal("numbers", File.ReadAllText(Path.Combine(root, folder.Path, "budget.xlsx")));
            using (var context = card.Module.Resolve<IBureauDbContext>())
            {
                var stored = context.Documents.Single(x => x.ClientFk == client.Id);
                Assert.Equal("budget.xlsx", stored.FileName);
                Assert.Equal(folder.Id, stored.DocumentNodeFk);
                // The row records the card's administrator as the last updater and points at the
                // chosen folder.
                Assert.Equal(card.AdminId, stored.LastUpdatedBy);
            }
            // The manager's list shows the new document without any refresh being called here.
            Assert.Equal("budget.xlsx", manager.DocumentsB.Value.Single().FileName);
        }

        /// <summary>
        /// Without the right to administrate the client's documents nothing can be attached.
        /// </summary>
        [Fact]
        public void WithoutTheDocumentRightsNoFileCanBeAttached()
        {
            // With every authorization check returning false, the command is expected to refuse
            // any file.
            card.AppServices.Setup(x => x.CheckAuthorization(It.IsAny<string>())).Returns(false);
            var tab = card.Tab<IClientDocumentsTabVM>(card.NewClient("Uden Ret ApS"));

            Assert.False(tab.DocumentManagerVMB.Value.AttachFilesCommand.CanExecute(new[] { Path.Combine(root, "x.txt") }));
        }
    }
}
