using System;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Controls.ViewModels.Factories;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks;
using Cyvevia.Bureau.Base.Tasks.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Setup.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Data.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Microsoft.Practices.Unity;
using Moq;
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Source.Model;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// 012's jobs below the views that had no test yet, over the bureau database (SQL Server
    /// stand-in): filing from the transit folder, returning material files and changing a client's
    /// person type. The host's application services are test doubles.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleJobsTests
    {
        private static T InSweden<T>(Func<T> action)
        {
            var culture = ThreadCurrentCulturesHelper.CultureName;
            ThreadCurrentCulturesHelper.SetCultures("sv-SE");
            try { return action(); }
            finally { ThreadCurrentCulturesHelper.SetCultures(culture); }
        }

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
        /// Files the transit folder's scan001.pdf as "Kontoutdrag mars.pdf" under a new node of a new
        /// client, as the host joins the service (AppServices hands it the container); when
        /// <paramref name="earlier"/> is given, a file of that text already holds the name in the
        /// node's folder. The check gets the result, the transit folder, the node's folder, the
        /// node's document rows as stored, the administrator and the client.
        /// </summary>
        private static void SaveTransitScan(string earlier, Action<SaveFileStateEnum, string, string, System.Collections.Generic.List<Document>, Person, Person> check)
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
            var nodeFolder = Path.Combine(work, "docs", node.Path);
            if (earlier != null)
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(nodeFolder).FullName, "Kontoutdrag mars.pdf"), earlier);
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

                using (var context = root.Resolve<IBureauDbContext>())
                    check(state, transit, nodeFolder, context.Documents.Where(x => x.DocumentNodeFk == node.Id).ToList(), admin, client);
            }
            finally
            {
                SystemManager.SetRootFolderPathForDocumentManager(previousRoot);
                Directory.Delete(work, true);
            }
        }

        /// <summary>
        /// A transit-folder file is filed: a document row under the node, and the file moved into
        /// the node's folder.
        /// </summary>
        [Fact]
        public void AFileOfTheTransitFolderIsRecordedUnderTheNodeAndMovedIntoItsFolder()
        {
            SaveTransitScan(null, (state, transit, nodeFolder, documents, admin, client) =>
            {
                Assert.Equal(SaveFileStateEnum.Success, state);
                Assert.False(File.Exists(Path.Combine(transit, "scan001.pdf")));
                Assert.Equal("scan", File.ReadAllText(Path.Combine(nodeFolder, "Kontoutdrag mars.pdf")));
                var document = Assert.Single(documents);
                Assert.Equal("Kontoutdrag mars.pdf", document.FileName);
                Assert.Equal(client.Id, document.ClientFk);
                Assert.Equal(admin.Id, document.LastUpdatedBy);
            });
        }

        /// <summary>
        /// A transit-folder file whose name is already taken in the node's folder stays where it
        /// is, and no document row is left pointing at it.
        /// </summary>
        [Fact]
        public void AFileThatCannotBeCopiedIntoTheNodesFolderLeavesNoDocumentRow()
        {
            SaveTransitScan("earlier", (state, transit, nodeFolder, documents, admin, client) =>
            {
                Assert.Equal(SaveFileStateEnum.CouldNotRenameFile, state);
                Assert.True(File.Exists(Path.Combine(transit, "scan001.pdf")));
                Assert.Empty(documents);
            });
        }

        /// <summary>
        /// The last check of the transit folder is read back as the day it was written, also when
        /// the user interface's language formats dates unlike the regional settings.
        /// </summary>
        [Fact]
        public void TheLastCheckOfTheTransitFolderIsReadBackInTheLanguageItWasWrittenIn()
        {
            var container = new UnityContainer();
            var appServices = new Mock<IAppServices>();
            string stored = null;
            appServices.Setup(x => x.SetListViewSetting(It.IsAny<int?>(), It.IsAny<string>(), It.IsAny<string>(), ListViewTypeEnum.DocumentManager, null))
                .Callback<int?, string, string, ListViewTypeEnum, IBureauDbContext>((id, key, value, type, context) => stored = value).Returns(true);
            appServices.Setup(x => x.GetListViewSetting(It.IsAny<int?>(), It.IsAny<string>(), ListViewTypeEnum.DocumentManager, null)).Returns(() => stored);
            container.RegisterInstance(appServices.Object);
            var thread = System.Threading.Thread.CurrentThread;
            var culture = thread.CurrentCulture;
            var uiCulture = thread.CurrentUICulture;
            thread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            thread.CurrentUICulture = new System.Globalization.CultureInfo("da-DK");
            try
            {
                var service = new DocumentSavingDataService(container);
                service.SetLastCheckedDateTime(new DateTime(2026, 3, 2, 10, 30, 0));

                Assert.Equal(new DateTime(2026, 3, 2, 10, 30, 0), service.GetLastCheckedDateTime());
            }
            finally
            {
                thread.CurrentCulture = culture;
                thread.CurrentUICulture = uiCulture;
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
                // Received on a receipt of their own: only return receipts count towards the return receipt's number.
                var received = new MaterialFileReceipt { ReceiptTypeFk = (int)MaterialFileReceiptTypeEnum.Received, ReceiptId = 1 };
                context.MaterialFileReceipt.Add(received);
                context.SaveChanges();
                files.ForEach(x => { x.ReceivedReceiptFk = received.Id; context.MaterialFiles.Add(x); });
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
            var printQuestion = InSweden(() => Record.Exception(() => vm.SaveReceiptCommand.Execute(null)));

            // The save is done when the print question is asked: its window's WPF types, absent under Mono, stop it here.
            Assert.NotNull(printQuestion);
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
                Assert.Equal(1, receipt.ReceiptId);
            }
        }

        /// <summary>
        /// The change-person-type dialog's view model, resolved as UnityForClient and UnityForBureauBase
        /// register it and its tasks, for the given active administrator.
        /// </summary>
        private static ChangePersonTypeVM NewChangePersonTypeVM(IUnityContainer root, Person admin)
        {
            var container = root.CreateChildContainer();
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            var appServices = new Mock<IAppServices>();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin.Id);
            container.RegisterInstance(appServices.Object);
            container.RegisterType<INjComboVMFactory, NjComboVmFactory>();
            container.RegisterType<ICanChangeClientTypeTask, CanChangeClientTypeTask>();
            container.RegisterType<IGetPrivatePersonEnumTask, GetPrivatePersonEnumTask>();
            container.RegisterType<ISE_OfficialTypeDisplay, SE_OfficialTypeDisplay>();
            container.RegisterType<IClientDataFacade, ClientDataFacade>();
            container.RegisterType<IChangePersonTypeVM, ChangePersonTypeVM>();
            var vm = InSweden(() => (ChangePersonTypeVM)container.Resolve<IChangePersonTypeVM>());
            return vm;
        }

        /// <summary>
        /// Changing a Swedish private client into a joint-stock company (the dialog resolved as
        /// UnityForClient and UnityForBureauBase register it and its tasks): choosing the type checks
        /// it, OK stores the new type with a company name made of the person's names and closes.
        /// </summary>
        [Fact]
        public void APrivateClientChangedToAJointStockCompanyGetsTheTypeAndACompanyNameFromItsNames()
        {
            var root = UnityForData.Mgr.GetDecoratedContainer();
            Person admin, client;
            using (var context = root.Resolve<IBureauDbContext>())
            {
                client = NewAdminAndClient(context, out admin);
                client.FirstName = "Anna";
                client.LastName = "Berg";
                context.SaveChanges();
            }
            var vm = NewChangePersonTypeVM(root, admin);
            bool closed = false;
            vm.CloseRequest += (s, e) => closed = true;

            var drawing = InSweden(() =>
            {
                vm.Init(client);
                return Record.Exception(() => vm.NewPersonTypeIdB.Value = (int)PersonTypeEnum.SE_JointStockCompany);
            });
            // The checks are done when the message is drawn: its FlowDocument is a WPF type, absent under Mono.
            Assert.Contains("PresentationFramework", Assert.IsType<TypeLoadException>(drawing).Message);
            Assert.True(string.IsNullOrEmpty(vm.ErrorMessageB.Value), vm.ErrorMessageB.Value);
            Assert.True(vm.OkCommand.CanExecute(null));
            InSweden(() => { vm.OkCommand.Execute(null); return 0; });

            Assert.True(closed);
            Assert.True(string.IsNullOrEmpty(vm.ErrorMessageB.Value), vm.ErrorMessageB.Value);
            using (var context = root.Resolve<IBureauDbContext>())
            {
                var stored = context.People.Single(x => x.Id == client.Id);
                Assert.Equal((int)PersonTypeEnum.SE_JointStockCompany, stored.PersonTypeFk);
                Assert.Equal("Anna_Berg", stored.CompanyName);
            }
        }

        private static Person NewJointStockCompanyWithMayAprilYear(IBureauDbContext context, out Person admin)
        {
            var client = NewAdminAndClient(context, out admin);
            client.PersonTypeFk = (int)PersonTypeEnum.SE_JointStockCompany;
            client.FiscalYearTypeFk = (int)FiscalYearTypeEnum.FiscalYearMayApr;
            client.CompanyName = "Berg AB";
            client.FiscalYears.Add(new FiscalYear { FiscalYearTypeFk = client.FiscalYearTypeFk.Value, StartDate = new DateTime(2025, 5, 1), EndDate = new DateTime(2026, 4, 30) });
            context.SaveChanges();
            return client;
        }

        /// <summary>
        /// The change of a joint-stock company with a May–April year into a private person, chosen
        /// and checked; OK is left to the caller.
        /// </summary>
        private static ChangePersonTypeVM ChooseAPrivatePerson(IUnityContainer root, Person admin, Person client)
        {
            var vm = NewChangePersonTypeVM(root, admin);
            InSweden(() =>
            {
                vm.Init(client);
                return Record.Exception(() => vm.NewPersonTypeIdB.Value = (int)PersonTypeEnum.SE_PrivatePerson);
            });
            Assert.True(vm.OkCommand.CanExecute(null), vm.ErrorMessageB.Value + vm.ErrorMessageDocumentB.Value);
            return vm;
        }

        /// <summary>
        /// Runs a change case with the documents under a new work folder, handing it the client's
        /// operation year folder; the document root is restored and the work folder removed after.
        /// </summary>
        private static void InAWorkFolder(Person client, Action<string> test)
        {
            var work = Path.Combine(Path.GetTempPath(), "changetype-" + Guid.NewGuid().ToString("N"));
            var previousRoot = SystemManager.RootFolderPathForDocumentManager;
            SystemManager.SetRootFolderPathForDocumentManager(work);
            try
            {
                test(Path.Combine(work, client.Id.ToString(), SystemManager.ParentDocumentFolderName, SystemManager.OperationRootFolderName));
            }
            finally
            {
                SystemManager.SetRootFolderPathForDocumentManager(previousRoot);
                if (Directory.Exists(work)) Directory.Delete(work, true);
            }
        }

        /// <summary>
        /// The change moves the client's operation folder aside; when that folder is gone from
        /// disk, nothing is stored.
        /// </summary>
        [Fact]
        public void AChangeThatCannotMoveAMissingYearFolderStoresNothing()
        {
            var root = UnityForData.Mgr.GetDecoratedContainer();
            Person admin, client;
            using (var context = root.Resolve<IBureauDbContext>())
                client = NewJointStockCompanyWithMayAprilYear(context, out admin);
            InAWorkFolder(client, yearFolder =>
            {
                var vm = ChooseAPrivatePerson(root, admin, client);
                Directory.Delete(yearFolder);

                InSweden(() => { vm.OkCommand.Execute(null); return 0; });

                Assert.Contains(ResourcesClientModule.Year_Folder_Missing, vm.ErrorMessageB.Value);
                using (var context = root.Resolve<IBureauDbContext>())
                {
                    Assert.Equal((int)PersonTypeEnum.SE_JointStockCompany, context.People.Single(x => x.Id == client.Id).PersonTypeFk);
                    Assert.Single(context.FiscalYears.Where(x => x.ClientFk == client.Id).ToList());
                }
            });
        }

        /// <summary>
        /// When the change cannot be stored (the year still has an assignment), the operation
        /// folder that was moved aside comes back with its files.
        /// </summary>
        [Fact]
        public void AChangeThatCannotBeStoredMovesTheYearFolderBack()
        {
            var root = UnityForData.Mgr.GetDecoratedContainer();
            Person admin, client;
            using (var context = root.Resolve<IBureauDbContext>())
            {
                client = NewJointStockCompanyWithMayAprilYear(context, out admin);
                context.OperationAssignments.Add(new OperationAssignment { FiscalYearFk = client.FiscalYears.Single().Id, OperationAssignmentTypeFk = 1 });
                context.SaveChanges();
            }
            InAWorkFolder(client, yearFolder =>
            {
                var vm = ChooseAPrivatePerson(root, admin, client);
                File.WriteAllText(Path.Combine(yearFolder, "bokslut.txt"), "2025");

                InSweden(() => { vm.OkCommand.Execute(null); return 0; });

                Assert.Equal(ResourcesClientModule.Unexpected_Error_Occurred_Please_See_Log_File, vm.ErrorMessageB.Value);
                Assert.Equal("2025", File.ReadAllText(Path.Combine(yearFolder, "bokslut.txt")));
            });
        }
    }
}
