/*
 * Points SystemManager's document root at a new random temp folder and seeds an administrator, a
 * client and a Mail node under the client's id. The helper resolves from a child of the data
 * container together with an IAppServices object. Dispose restores the earlier root and deletes
 * the temp folder with all its contents. The tests copy files through CopyFile and check the
 * copied file, the stored Document row, the renaming of a second copy, and check-out detection.
 */
using System;
using System.IO;
using System.Linq;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// 006's document manager helper as UnityForBureauBase registers it, over the data layer's
    /// container and the bureau database (SQL Server stand-in), with a document root in a temp folder.
    /// Opening files starts programs and is not run here.
    /// </summary>
    [Collection("BureauDb")]
    public class BureauBaseDocumentManagerHelperTests : IDisposable
    {
        /// <summary>
        /// A fresh random folder per instance keeps files from different tests apart.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Field initializers run before the constructor, so this captures the root before the
        /// constructor replaces it.
        /// </summary>
        private readonly string previousRoot = SystemManager.RootFolderPathForDocumentManager;
        private readonly IUnityContainer container;
        private Person admin, client;
        private DocumentNode node;

        public BureauBaseDocumentManagerHelperTests()
        {
            Directory.CreateDirectory(root);
            SystemManager.SetRootFolderPathForDocumentManager(root);
            container = UnityForData.Mgr.GetDecoratedContainer().CreateChildContainer();
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            container.RegisterInstance(new Mock<IAppServices>().Object);
            container.RegisterType<IDocumentManagerHelper, DocumentManagerHelper>();

            using (var context = container.Resolve<IBureauDbContext>())
            {
                admin = new Person { IsAdministrator = true, IsActiveAdministrator = true, FirstName = "Doc", LastName = "Admin" };
                client = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, CompanyName = "Arkiv AB" };
                context.People.Add(admin);
                context.People.Add(client);
                context.SaveChanges();
                // The node path is relative: the client id, then Mail. Target joins it under the
                // temp root.
                node = new DocumentNode { ClientFk = client.Id, NodeName = "Mail", Path = Path.Combine(client.Id.ToString(), "Mail") };
                context.DocumentNodes.Add(node);
                context.SaveChanges();
            }
        }

        public void Dispose()
        {
            SystemManager.SetRootFolderPathForDocumentManager(previousRoot);
            Directory.Delete(root, true);
        }

        /// <summary>
        /// Source files sit directly in the root, outside the node's folder.
        /// </summary>
        private string Source(string name, string text)
        {
            var path = Path.Combine(root, name);
            File.WriteAllText(path, text);
            return path;
        }

        private string Target(string fileName)
        {
            return Path.Combine(root, node.Path, fileName);
        }

        [Fact]
        public void CopyFilePutsTheFileInTheNodesFolderAndStoresItsDocumentForTheClientAndAdministrator()
        {
            var helper = container.Resolve<IDocumentManagerHelper>();

            // The fixture never creates the node's folder, so the copy itself must produce it for
            // the file to be read back below.
            var document = helper.CopyFile(Target("offer.msg"), "offer.msg", node, Source("offer.msg", "mail"), admin.Id, client.Id, 202412);

            Assert.Equal("mail", File.ReadAllText(Target("offer.msg")));
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var stored = context.Documents.Single(x => x.Id == document.Id);
                Assert.Equal("offer.msg", stored.FileName);
                Assert.Equal(node.Id, stored.DocumentNodeFk);
                Assert.Equal(client.Id, stored.ClientFk);
                Assert.Equal(admin.Id, stored.LastUpdatedBy);
                Assert.Equal(202412, stored.OperationEndMonth);
            }
        }

        [Fact]
        public void CopyFileWithRenameKeepsBothFilesUnderDistinctNamesEachWithItsOwnDocument()
        {
            var helper = container.Resolve<IDocumentManagerHelper>();

            // With the trailing true, a second copy to an occupied target gets a new file name,
            // while the first copy keeps offer.msg. Each copy gets its own Document row.
            var first = helper.CopyFile(Target("offer.msg"), "offer.msg", node, Source("a.msg", "first"), admin.Id, client.Id, null, true);
            var second = helper.CopyFile(Target("offer.msg"), "offer.msg", node, Source("b.msg", "second"), admin.Id, client.Id, null, true);

            Assert.Equal("offer.msg", first.FileName);
            Assert.NotEqual(first.FileName, second.FileName);
            Assert.NotEqual(first.Id, second.Id);
            Assert.Equal("first", File.ReadAllText(Target(first.FileName)));
            Assert.Equal("second", File.ReadAllText(Target(second.FileName)));
        }

        [Fact]
        public void ACheckOutMadeAfterTheDocumentWasLoadedIsReported()
        {
            var helper = container.Resolve<IDocumentManagerHelper>();
            var loaded = helper.CopyFile(Target("offer.msg"), "offer.msg", node, Source("offer.msg", "mail"), admin.Id, client.Id, null);

            // Right after the copy, the document is not reported as checked out.
            Assert.False(helper.CheckIfDocumentIsCheckOut(Target("offer.msg"), loaded));

            // The check-out is saved in a separate context after loaded was read, so the helper
            // can only report it by reading the current row and not the loaded object.
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var row = context.Documents.Single(x => x.Id == loaded.Id);
                row.IsCheckedOut = true;
                row.CheckedOutByFk = admin.Id;
                context.SaveChanges();
            }

            Assert.True(helper.CheckIfDocumentIsCheckOut(Target("offer.msg"), loaded));
        }
    }
}
