using System;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.ClientModule.Setup.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Source.Model;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// 012's jobs below the views that had no test yet, over the bureau database (SQL Server
    /// stand-in): filing from the transit folder and returning material files. The host's
    /// application services are test doubles.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleJobsTests
    {
        private static Person NewAdminAndClient(IBureauDbContext context, out Person admin)
        {
            admin = new Person { IsAdministrator = true, IsActiveAdministrator = true, FirstName = "Jobs", LastName = "Admin" };
            var client = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, FirstName = "Jobs", LastName = "Client" };
            context.People.Add(admin);
            context.People.Add(client);
            context.SaveChanges();
            return client;
        }

        /// <summary>
        /// A transit-folder file is filed as the host joins the service (AppServices hands it the
        /// container): a document row under the node, and the file moved into the node's folder.
        /// </summary>
        [Fact]
        public void AFileOfTheTransitFolderIsRecordedUnderTheNodeAndMovedIntoItsFolder()
        {
            var root = UnityForData.Mgr.GetDecoratedContainer();
            Person admin, client;
            DocumentNode node;
            using (var context = root.Resolve<IBureauDbContext>())
            {
                client = NewAdminAndClient(context, out admin);
                node = new DocumentNode { ClientFk = client.Id, NodeName = "Post", Path = Path.Combine("c" + client.Id, "Post") };
                context.DocumentNodes.Add(node);
                context.SaveChanges();
            }
            var work = Path.Combine(Path.GetTempPath(), "transit-" + Guid.NewGuid().ToString("N"));
            var transit = Directory.CreateDirectory(Path.Combine(work, "transit")).FullName;
            File.WriteAllText(Path.Combine(transit, "scan001.pdf"), "scan");
            var container = root.CreateChildContainer();
            var appServices = new Mock<IAppServices>();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin.Id);
            appServices.Setup(x => x.GetSetting(null, SettingKeys.TransitFolderPath, null)).Returns(transit);
            container.RegisterInstance(appServices.Object);
            var previousRoot = SystemManager.RootFolderPathForDocumentManager;
            SystemManager.SetRootFolderPathForDocumentManager(Path.Combine(work, "docs"));
            try
            {
                var file = new TransitFolderMonitorFile
                {
                    FileNameInDbWithExtension = "Kontoutdrag mars.pdf",
                    TransitFolderFile = new TransitFolderFileModel { ActualFileName = "scan001.pdf", CreationTime = new DateTime(2026, 3, 2) }
                };

                var state = new DocumentSavingDataService(container).SaveToStorage(client, node, file);

                Assert.Equal(SaveFileStateEnum.Success, state);
                Assert.False(File.Exists(Path.Combine(transit, "scan001.pdf")));
                Assert.Equal("scan", File.ReadAllText(Path.Combine(work, "docs", node.Path, "Kontoutdrag mars.pdf")));
                using (var context = root.Resolve<IBureauDbContext>())
                {
                    var document = Assert.Single(context.Documents.Where(x => x.DocumentNodeFk == node.Id).ToList());
                    Assert.Equal("Kontoutdrag mars.pdf", document.FileName);
                    Assert.Equal(client.Id, document.ClientFk);
                    Assert.Equal(admin.Id, document.LastUpdatedBy);
                }
            }
            finally
            {
                SystemManager.SetRootFolderPathForDocumentManager(previousRoot);
                Directory.Delete(work, true);
            }
        }

        /// <summary>
        /// Returning material files (resolved as UnityForClient and UnityForBureauBase register the
        /// dialog and its checkpoint helper) stores a return receipt and marks each file returned
        /// by the logged-in user, to the person typed, on the day chosen. The print question that
        /// follows the save is a WPF window, which does not open under Mono.
        /// </summary>
        [Fact]
        public void ReturningMaterialFilesMarksThemReturnedOnOneReturnReceipt()
        {
            var root = UnityForData.Mgr.GetDecoratedContainer();
            Person admin, client;
            int[] fileIds;
            using (var context = root.Resolve<IBureauDbContext>())
            {
                client = NewAdminAndClient(context, out admin);
                var files = new[] { "Huvudbok 2025", "Fakturapärm 2025" }
                    .Select(x => new MaterialFile { ClientFk = client.Id, Description = x, ReceivedByAdministratorFk = admin.Id, ReceivedFrom = "Revisor", ReceivedDate = new DateTime(2026, 3, 2) }).ToList();
                files.ForEach(x => context.MaterialFiles.Add(x));
                context.SaveChanges();
                fileIds = files.Select(x => x.Id).ToArray();
            }
            var container = root.CreateChildContainer();
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            container.RegisterType<IDistinctOpenCheckPoints, DistinctOpenCheckPoints>();
            container.RegisterType<IReturnMaterialFilesVM, ReturnMaterialFilesVM>();
            var appServices = new Mock<IAppServices>();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin.Id);
            appServices.Setup(x => x.ActiveAdministratorOfficeId).Returns(1);
            appServices.Setup(x => x.LoggedInUserId).Returns(admin.Id);
            container.RegisterInstance(appServices.Object);
            var vm = (ReturnMaterialFilesVM)container.Resolve<IReturnMaterialFilesVM>();
            vm.Client = client;
            using (var context = root.Resolve<IBureauDbContext>())
                foreach (var file in context.MaterialFiles.Where(x => fileIds.Contains(x.Id)).ToList())
                    vm.MaterialFilesB.Value.Add(file);
            vm.Initialize();
            vm.ReturnedToB.Value = "Karin";
            vm.ReturnedDateB.Value = new DateTime(2026, 4, 1);

            Assert.True(vm.SaveReceiptCommand.CanExecute(null));
            var culture = ThreadCurrentCulturesHelper.CultureName;
            ThreadCurrentCulturesHelper.SetCultures("sv-SE");
            Exception printQuestion;
            try
            {
                printQuestion = Record.Exception(() => vm.SaveReceiptCommand.Execute(null));
            }
            finally
            {
                ThreadCurrentCulturesHelper.SetCultures(culture);
            }

            // The save is done when the print question is asked: its window's WPF types stop it here.
            Assert.Contains("PresentationCore", Assert.IsType<TypeLoadException>(printQuestion).Message);
            using (var context = root.Resolve<IBureauDbContext>())
            {
                var files = context.MaterialFiles.Where(x => fileIds.Contains(x.Id)).ToList();
                Assert.All(files, x =>
                {
                    Assert.True(x.IsReturned);
                    Assert.Equal(admin.Id, x.ReturnedByAdministratorFk);
                    Assert.Equal("Karin", x.ReturnedTo);
                    Assert.Equal(new DateTime(2026, 4, 1), x.ReturnedDate);
                });
                var receiptId = Assert.Single(files.Select(x => x.ReturnedReceiptFk).Distinct());
                var receipt = context.MaterialFileReceipt.Single(x => x.Id == receiptId);
                Assert.Equal((int)MaterialFileReceiptTypeEnum.Returned, receipt.ReceiptTypeFk);
            }
        }
    }
}
