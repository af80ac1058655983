/*
 * Runs the client card end to end over the bureau database with the desktop client's container
 * setup. The root is built from the C5 integration setup and then decorated with TimeView, digital
 * signature and document manager. Each card gets its own child container decorated by
 * UnityForClient. The constructor registers a Moq IAppServices whose rights come from the granted
 * set, and StartIntegrations registers an integration manager holding only the extensions a test
 * passes. Settings live in the database, so Dispose turns the integration settings off again,
 * re-initialises the version manager and deletes the temporary export folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model;
using Cyvevia.Bureau.Base.Modules.PersonMultiSelectModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.C5Integration.Setup;
using Cyvevia.Bureau.C5Integration.Source;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source;
using Cyvevia.Bureau.Integration.BureauMasterIntegration.Source.Impl;
using Cyvevia.Bureau.Integration.Common.Interfaces;
using Cyvevia.Bureau.Modules.ClientModule.Setup;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Setup;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Setup;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Bureau.TimeViewIntegration;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's save, delete and time-tracked choice as the desktop client joins them: the
    /// root container of its start (C5 and TimeView integrations, digital signature, document
    /// manager), the integration manager with the
    /// extensions in use, and the card resolved from the client module's container (UnityForClient),
    /// over the bureau database. The host's application services are a test double.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleCardSaveTests : IDisposable
    {
        /// <summary>
        /// A temporary folder path made unique with a GUID for each test instance. It serves as
        /// C5XmlPath and as the parent of the documents root. It is not created here, so its
        /// absence shows that nothing was exported.
        /// </summary>
        private readonly string export = Path.Combine(Path.GetTempPath(), "card-c5-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// These are the rights the mocked app services report, consulted on every
        /// CheckAuthorization call.
        /// </summary>
        private readonly HashSet<string> granted = new HashSet<string>();
        private readonly IUnityContainer root;
        /// <summary>
        /// Writes settings into the shared database, so values set by one test remain until Dispose
        /// resets them.
        /// </summary>
        private readonly ISettingDbFacade settings;
        private readonly int admin;

        public ClientModuleCardSaveTests()
        {
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            // This is the root that every card's child container inherits its registrations from.
            root = UnityForC5Integration.Mgr.GetDecoratedContainer();
            UnityForTimeViewIntegration.Mgr.Decorate(root);
            UnityForDigitalSignature.Mgr.Decorate(root);
            UnityForDocumentManager.Mgr.Decorate(root);
            settings = root.Resolve<ISettingDbFacade>();
            admin = root.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator().Id;
            var appServices = new Mock<IAppServices>();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin);
            appServices.Setup(x => x.LoggedInUserId).Returns(admin);
            // Any right not in granted is refused.
            appServices.Setup(x => x.CheckAuthorization(It.IsAny<string>())).Returns<string>(key => granted.Contains(key));
            root.RegisterInstance(appServices.Object);
            root.RegisterInstance(new Mock<IGuardedCloseService>().Object);
            if (WaitCursor.Instance == null)
                WaitCursor.Instance = new Mock<IProgressTrackerService>().Object;
        }

        public void Dispose()
        {
            // The settings are stored as the strings "True" and "False"; both integrations are
            // switched off whatever the test turned on.
            settings.Set(null, SettingKeys.IsTimeViewBeingUsed, "False");
            settings.Set(null, SettingKeys.UseC5IntegrationSetting, "False");
            // Init runs again after the reset, here without the true argument that
            // StartIntegrations passes.
            new VersionManagerService().Init(settings);
            if (Directory.Exists(export))
                Directory.Delete(export, true);
        }

        /// <summary>The desktop client's start: version settings, then the manager with the extensions it keeps.</summary>
        private void StartIntegrations(params IIntegrationExtension[] extensions)
        {
            // Version settings are initialised before the manager is built. The manager is
            // registered only after InitializeExtensions, so a card resolved later gets a manager
            // whose extensions are already initialised.
            new VersionManagerService().Init(settings, true);
            var manager = new BureauIntegrationManager(root);
            foreach (var extension in extensions) manager.AddIntegrationExtension(extension);
            manager.InitializeExtensions("ADM");
            root.RegisterInstance<IBureauIntegrationManager>(manager);
        }

        private void UseC5()
        {
            // Turns the integration on and points its file output at the test's own export folder.
            settings.Set(null, SettingKeys.UseC5IntegrationSetting, "True");
            settings.Set(null, SettingKeys.C5XmlPath, export);
        }

        /// <summary>A company client of the administrator's office, as a new client is made.</summary>
        private int SaveClient(string name, int? administratorId)
        {
            using (var context = root.Resolve<IBureauDbContext>())
            {
                // Creates a DK_Anpartsselskab client through the client facade. The client number
                // is "C" plus the first 7 hex digits of a GUID, 8 characters in all, which keeps
                // it unique across runs of the shared database.
                var client = root.Resolve<IClientDbFacade>().CreateClient(context, (int)PersonTypeEnum.DK_Anpartsselskab, admin, null);
                client.CompanyName = name;
                client.ClientNumber = "C" + Guid.NewGuid().ToString("N").Substring(0, 7);
                client.AdministratorFk = administratorId;
                Assert.True(root.Resolve<IPersonDbFacade>().SavePerson(context, client));
                return client.Id;
            }
        }

        private ClientListUpperTabClientDetailsVM Card(int clientId)
        {
            // Each card gets a fresh child of the root, so module registrations are not shared
            // between cards, while root registrations such as the app services and the manager are
            // still found.
            var module = UnityForClient.Mgr.Decorate(root.CreateChildContainer());
            // IsType fails the test if the module resolves another class, and it returns the cast
            // card.
            var card = Assert.IsType<ClientListUpperTabClientDetailsVM>(module.Resolve<IClientListUpperTabClientDetailsVM>());
            card.ShowAdminById(clientId);
            return card;
        }

        private Person Stored(int clientId)
        {
            // A new context reads the row from the database rather than the card's tracked copy.
            using (var context = root.Resolve<IBureauDbContext>())
                return context.People.Single(x => x.Id == clientId);
        }

        [Fact]
        public void SavingAClientMadeTimeTrackedWritesItsC5FileAndReachesTimeView()
        {
            // A separate process is started; the finally block makes sure it ends.
            var timeView = C5ServiceTests.StartTimeViewStandIn("127.0.0.1:18090");
            try
            {
                settings.Set(null, SettingKeys.IsTimeViewBeingUsed, "True");
                settings.Set(null, SettingKeys.TimeViewServerName, "127.0.0.1:18090");
                UseC5();
                // The office's TimeView access group, which TimeView's client rights name.
                using (var guids = root.Resolve<IExternalGuidService>())
                {
                    // The administrator's office id is read with .Value, so an administrator
                    // without an office makes this throw.
                    int office = Stored(admin).OfficeFk.Value;
                    // The GUID is added only when missing, since the database keeps it from
                    // earlier runs.
                    if (guids.FindGuid(ExternalGuidTypeEnum.OfficeAccessGroup, office) == null)
                        guids.AddGuid(ExternalGuidTypeEnum.OfficeAccessGroup, office);
                }
                // The TimeView extension is cast because AddIntegrationExtension takes
                // IIntegrationExtension.
                StartIntegrations(root.Resolve<IC5IntegrationExtension>(), (IIntegrationExtension)root.Resolve<ITimeViewIntegrationExtension>());
                int id = SaveClient("Smed ApS", admin);
                granted.Add(ConstantsForClient.AuthEditMyClients);

                // the time-tracked choice needs its right
                Assert.False(Card(id).IsTimeTrackedChangedCommand.CanExecute(null));
                granted.Add(ConstantsForClient.AuthActivateOrDeActivateTimeTrackedOnClient);
                var card = Card(id);
                // A single run of the command must leave the client time tracked.
                card.IsTimeTrackedChangedCommand.Execute(null);
                Assert.True(card.Subject.IsTimeTracked);
                card.Subject.CompanyName = "Smed og Søn ApS";
                Assert.True(card.SaveCommand.CanExecute(null));
                card.SaveCommand.Execute(null);

                var stored = Stored(id);
                Assert.True(stored.IsTimeTracked);
                Assert.Equal("Smed og Søn ApS", stored.CompanyName);
                // The exported file is named after the client number plus .xml; one of its root's
                // child elements must hold the new company name.
                var document = System.Xml.Linq.XDocument.Load(Path.Combine(export, stored.ClientNumber + ".xml")).Root;
                Assert.Contains(document.Elements(), e => e.Value == "Smed og Søn ApS");
                // Sending quit makes the process exit, so ReadToEnd returns. Its output must
                // contain a SaveCustomer line with a braced GUID, the client number and the new
                // name.
                timeView.StandardInput.WriteLine("quit");
                Assert.Matches("SaveCustomer \\{[0-9A-F-]+\\} " + stored.ClientNumber + " Smed og Søn ApS", timeView.StandardOutput.ReadToEnd());
            }
            finally
            {
                // The test waits up to 5000 ms for the process to exit and kills it if it is still
                // running.
                if (!timeView.WaitForExit(5000)) timeView.Kill();
            }
        }

        [Fact]
        public void ANewClientsFirstSaveMakesItsFolderTemplatesFoldersAndItsFiscalYearsFolders()
        {
            string documents = Path.Combine(export, "documents");
            // The document root is a static shared by all tests, so it is saved here and restored
            // in the finally block.
            string previousDocuments = SystemManager.RootFolderPathForDocumentManager;
            SystemManager.SetRootFolderPathForDocumentManager(documents);
            try
            {
                // The template name gets a GUID suffix because templates persist in the shared
                // database.
                var template = new FolderTemplate { Name = "Mapper " + Guid.NewGuid().ToString("N") };
                using (var folders = root.Resolve<IAdminDataFacade>())
                {
                    folders.AddFolderTemplate(template);
                    // The backslash path makes the save create a "Løn" node under an "Aftaler"
                    // parent, as the asserts below check.
                    folders.AddFolderTemplateNode(new FolderTemplateNode { FolderTemplate = template, NodeName = "Løn", Path = @"Aftaler\Løn" });
                    folders.Save();
                }
                // These rights let both the save and the fiscal-year command run on the new
                // client.
                granted.Add(ConstantsForClient.AuthEditAllClients);
                granted.Add(ConstantsForClient.AuthFiscalYearAdministrationOnAllClients);
                // The fiscal-year dialog, absent under Mono, is handed the card's context; the user's year is added there.
                var yearsDialog = new Mock<IAdminFiscalYearsVM>();
                yearsDialog.SetupAllProperties();
                yearsDialog.Object.HeaderTextB = new Mock<IBoundProperty<string>>().Object;
                var module = UnityForClient.Mgr.Decorate(root.CreateChildContainer());
                module.RegisterInstance(yearsDialog.Object);
                var card = (ClientListUpperTabClientDetailsVM)module.Resolve<IClientListUpperTabClientDetailsVM>();
                card.ShowNewClientFromPersonTypeId((int)PersonTypeEnum.DK_Anpartsselskab, null);
                card.Subject.CompanyName = "Tømrer ApS";
                card.Subject.ClientNumber = "C" + Guid.NewGuid().ToString("N").Substring(0, 7);
                card.Subject.FolderTemplateFk = template.Id;
                // The exception is discarded; what matters is that the card has handed its
                // DataContext to the dialog double.
                Record.Exception(() => card.AdminFiscalYearsCommand.Execute(null));
                var cardContext = yearsDialog.Object.DataContext;
                // The year is built from the client's own fiscal year type for the current year.
                // It is added through the card's context, so the card's save writes it.
                var type = cardContext.FiscalYearTypes.Single(x => x.Id == card.Subject.FiscalYearTypeFk);
                DateTime start, end;
                type.GetDates(DateTime.Today.Year, out start, out end);
                FiscalYear year;
                List<IntegrationCheckingResultEntity> guids;
                Assert.True(root.Resolve<IFiscalYearDbFacade>().AddFiscalYear(cardContext, card.Subject, type, start, end, out year, out guids));

                // One save must write the client, the template folders and the fiscal year
                // folders.
                card.SaveCommand.Execute(null);

                using (var context = root.Resolve<IBureauDbContext>())
                {
                    var nodes = context.DocumentNodes.Where(x => x.ClientFk == card.Subject.Id).ToList();
                    var folder = nodes.Single(x => x.NodeName == "Løn");
                    Assert.True(folder.IsFolderTemplate);
                    Assert.Equal("Aftaler", nodes.Single(x => x.Id == folder.ParentNodeFk).NodeName);
                    // The folder must also exist on disk, under the documents root set above.
                    Assert.True(Directory.Exists(Path.Combine(documents, folder.Path)));
                    // At least one of the client's nodes belongs to the added fiscal year.
                    Assert.Contains(nodes, x => x.FiscalYearFk == year.Id);
                }
            }
            finally
            {
                SystemManager.SetRootFolderPathForDocumentManager(previousDocuments);
            }
        }

        [Fact]
        public void AClientNumberTheC5ExtensionRefusesIsNotSaved()
        {
            UseC5();
            StartIntegrations(root.Resolve<IC5IntegrationExtension>());
            int id = SaveClient("Bager ApS", admin);
            string number = Stored(id).ClientNumber;
            granted.Add(ConstantsForClient.AuthEditMyClients);
            var card = Card(id);
            // The test expects the C5 extension to refuse this 11-digit number.
            card.Subject.ClientNumber = "12345678901";

            // The refusal's message window, absent under Mono, may end the job; either way nothing is stored.
            Record.Exception(() => card.SaveCommand.Execute(null));

            // The stored number is unchanged.
            Assert.Equal(number, Stored(id).ClientNumber);
            // The export folder was never created, so no C5 file was written.
            Assert.False(Directory.Exists(export));
        }

        [Fact]
        public void AClientIsDeletedOnlyByAUserWhoMayEditIt()
        {
            // The client has no administrator, and the user holds only AuthEditMyClients.
            int others = SaveClient("Murer ApS", null);
            granted.Add(ConstantsForClient.AuthEditMyClients);
            var card = Card(others);

            Assert.False(card.DeleteCommand.CanExecute(null));
            // DeleteCurrent is called directly, past CanExecute, and the stored row must still be
            // there.
            card.DeleteCurrent();
            Assert.Equal("Murer ApS", Stored(others).CompanyName);

            // Adding the all-clients right enables the delete command on a fresh card.
            granted.Add(ConstantsForClient.AuthEditAllClients);
            Assert.True(Card(others).DeleteCommand.CanExecute(null));
        }

        [Fact]
        public void TheCardsTasksAndDialogsResolveFromTheContainersTheClientBuilds()
        {
            // These services resolve from the root. The new-document dialog resolves only from a
            // module child container, which is why one is built for it.
            Assert.NotNull(root.Resolve<IGetPersonDataFromSsnTask>());
            Assert.NotNull(root.Resolve<ICommunicationHelper>());
            Assert.NotNull(root.Resolve<ITagFilter>());
            Assert.NotNull(root.Resolve<ISendEmailTask>());
            Assert.NotNull(root.Resolve<ISelectMultiPersonVM>());
            Assert.NotNull(UnityForClient.Mgr.Decorate(root.CreateChildContainer()).Resolve<ISelectNewDocumentDialogVM>());
        }
    }
}
