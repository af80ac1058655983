/*
 * Tests the client card's dialog commands against the bureau database: which rights let each
 * command run, and what the card writes into the dialog's view model before a window would open.
 * The constructor builds one container per test from the data, bureau base and integration setups
 * and records the first system administrator's id. It also backs CheckAuthorization with the
 * granted set, so a test changes the user's rights simply by editing that set. Each test saves
 * clients with SaveClient, registers a Moq double for the dialog, builds a fresh card with Card
 * and runs the command. The asserts then inspect the double.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base.Tasks.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Integration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Data.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's commands that open dialogs (ClientListUpperTabClientDetailsVM): who may use
    /// them and what the card hands the dialog's view model. The dialog windows do not load under
    /// Mono, so each job is followed up to the window.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleCardCommandsTests
    {
        /// <summary>
        /// This container is built anew for each test by the constructor; dialog doubles registered
        /// in a test are resolved by the cards built after them.
        /// </summary>
        private readonly IUnityContainer container;
        /// <summary>
        /// These are the rights the mocked app services report as held. The set is consulted on
        /// every CheckAuthorization call, so a change is seen by every later call.
        /// </summary>
        private readonly HashSet<string> granted = new HashSet<string>();
        /// <summary>
        /// This is the first system administrator's id. It is used as both the logged-in and the
        /// active administrator, and as the owner of every "own" client.
        /// </summary>
        private readonly int admin;

        public ClientModuleCardCommandsTests()
        {
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            container = UnityForData.Mgr.GetDecoratedContainer();
            UnityForBureauBase.Mgr.Decorate(container);
            UnityForBureauIntegration.Mgr.Decorate(container);
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            admin = container.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator().Id;
            var appServices = new Mock<IAppServices>();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin);
            appServices.Setup(x => x.LoggedInUserId).Returns(admin);
            // Returns<string> passes the requested key to the lambda, so any key not in granted
            // gives false.
            appServices.Setup(x => x.CheckAuthorization(It.IsAny<string>())).Returns<string>(key => granted.Contains(key));
            container.RegisterInstance(appServices.Object);
            // The real ClientDataFacade is registered, so the card reads and writes its client
            // through the database.
            container.RegisterType<IClientDataFacade, ClientDataFacade>();
            // The method is static and takes the container, so it uses no state of the test
            // instance.
            RegisterCardHostDoubles(container);
        }

        /// <summary>
        /// What the card takes from its host and from tabs not under test: the private-person types, test
        /// doubles of the IKryss dialog, the save question, the guarded close and the first tab, the tabs' lazy
        /// loading and the wait cursor.
        /// </summary>
        internal static void RegisterCardHostDoubles(IUnityContainer container)
        {
            // Here the real GetPrivatePersonEnumTask is used rather than a double.
            container.RegisterType<IGetPrivatePersonEnumTask, GetPrivatePersonEnumTask>();
            container.RegisterInstance(new Mock<IOpenIKryssDialogTask>().Object);
            container.RegisterInstance(new Mock<IAskIfUserWantsToSaveTask>().Object);
            container.RegisterInstance(new Mock<IGuardedCloseService>().Object);
            // The card's first tab is built with the card; the tab itself is not under test here.
            container.RegisterInstance(new Mock<IClientBasicInfoTabVM>().Object);
            // The factory class is resolved by its full name through reflection; passing true
            // makes GetType throw if that class is not found.
            container.RegisterType(typeof(ILazyLoadSpecificationFactory), typeof(ILazyLoadSpecificationFactory).Assembly.GetType(
                "Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading.Impl.LazyLoadSpecificationFactory", true));
            if (WaitCursor.Instance == null)
                WaitCursor.Instance = new Mock<IProgressTrackerService>().Object;
        }

        /// <summary>
        /// Saves a DK_Privatperson client whose number serves as both last name and client number.
        /// A null administratorId stores a client with no administrator, which the rights tests
        /// treat as another's client. The Assert fails the test if SavePerson refuses the save.
        /// </summary>
        private int SaveClient(string number, int? administratorId)
        {
            var facade = container.Resolve<IPersonDbFacade>();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = facade.CreatePerson(context, PersonTypeEnum.DK_Privatperson, true, false, false, false, false);
                client.LastName = number;
                client.ClientNumber = number;
                client.FiscalYearTypeFk = 1;
                client.AdministratorFk = administratorId;
                Assert.True(facade.SavePerson(context, client));
                return client.Id;
            }
        }

        /// <summary>
        /// The card is built directly over a SetupConfigurator on the test's container rather than
        /// resolved. ShowAdminById then loads the client with that id as the card's Subject.
        /// </summary>
        private ClientListUpperTabClientDetailsVM Card(int clientId)
        {
            var card = new ClientListUpperTabClientDetailsVM(new SetupConfigurator(container));
            card.ShowAdminById(clientId);
            return card;
        }

        [Fact]
        public void FiscalYearsMayBeAdministeredOnOnesOwnClientWithTheOwnClientsRightAndOnAnothersOnlyWithTheAllClientsRight()
        {
            int own = SaveClient("CCC-OwnYears", admin);
            int others = SaveClient("CCC-OthersYears", null);
            // With only the own-clients right, the test's own client passes and the client without
            // an administrator fails.
            granted.Add(ConstantsForClient.AuthFiscalYearAdministrationOnMyClients);

            Assert.True(Card(own).AdminFiscalYearsCommand.CanExecute(null));
            Assert.False(Card(others).AdminFiscalYearsCommand.CanExecute(null));

            // Clearing the set removes the own-clients right; with only the all-clients right, a
            // fresh card for the other client passes.
            granted.Clear();
            granted.Add(ConstantsForClient.AuthFiscalYearAdministrationOnAllClients);
            Assert.True(Card(others).AdminFiscalYearsCommand.CanExecute(null));
        }

        [Fact]
        public void TheFiscalYearsDialogGetsTheCardsClientInTheCardsContextWithItsNameInTheHeader()
        {
            int own = SaveClient("CCC-HandedYears", admin);
            granted.Add(ConstantsForClient.AuthFiscalYearAdministrationOnMyClients);
            var dialog = new Mock<IAdminFiscalYearsVM>();
            // SetupAllProperties makes the double keep every property the card assigns, so the
            // asserts can read them back.
            dialog.SetupAllProperties();
            // HeaderTextB is preset with an object from SetupConfigurator.Create<string>(), so the
            // card has a bound property to write the header into; the assert reads its Value.
            dialog.Object.HeaderTextB = new SetupConfigurator(container).Create<string>();
            // The double is registered after the constructor but before the card is built, so the
            // card's resolution finds it.
            container.RegisterInstance(dialog.Object);
            var card = Card(own);

            // The dialog's window, absent under Mono, stops the job once the dialog is prepared.
            Assert.NotNull(Record.Exception(() => card.AdminFiscalYearsCommand.Execute(null)));

            // The client must be the same instance, and so must the client found in the dialog's
            // DataContext. This shows the dialog works inside the card's context rather than in a
            // context of its own.
            Assert.Same(card.Subject, dialog.Object.Client);
            Assert.Contains(card.Subject.ClientFullName, dialog.Object.HeaderTextB.Value);
            Assert.Same(card.Subject, dialog.Object.DataContext.Clients.Single(x => x.Id == own));
            // Preparing the dialog must not apply its changes.
            dialog.Verify(x => x.ExecuteChanges(), Times.Never());
        }

        [Fact]
        public void ASavedClientIsHandedToTheSaveAsTemplateDialog()
        {
            int own = SaveClient("CCC-Template", admin);
            var dialog = new Mock<ISaveClientAsTemplateVM>();
            dialog.SetupAllProperties();
            container.RegisterInstance(dialog.Object);
            var card = Card(own);

            // No right is granted in this test, yet the command is enabled for a saved client.
            Assert.True(card.SaveAsTemplateCommand.CanExecute(null));
            Assert.NotNull(Record.Exception(() => card.SaveAsTemplateCommand.Execute(null)));

            Assert.Same(card.Subject, dialog.Object.Client);
        }

        [Fact]
        public void ALiquidatedClientIsTakenBackOnlyWhenTheDuplicateCheckAllowsItAndTheShownStateFollowsTheClient()
        {
            int own = SaveClient("CCC-Liquidated", admin);
            var duplicates = new Mock<ISsnDuplicateHandlerFacade>();
            container.RegisterInstance(duplicates.Object);
            var card = Card(own);
            // The flag is set only in memory; clearing IsLiquidatedB just below plays the user's
            // click.
            card.Subject.IsLiquidated = true;

            // The check box has been cleared when the command runs.
            card.IsLiquidatedB.Value = false;
            // The loose double answers false from CanChangeIsLiquidation, so the change is
            // refused: the client stays liquidated and the check box is set back to true.
            card.ChangeIsLiquidatedCommand.Execute(null);
            Assert.True(card.Subject.IsLiquidated);
            Assert.True(card.IsLiquidatedB.Value);

            // The setup matches the card's Subject instance; now the change is allowed, and both
            // the client and the check box turn false.
            duplicates.Setup(x => x.CanChangeIsLiquidation(card.Subject)).Returns(true);
            card.IsLiquidatedB.Value = false;
            card.ChangeIsLiquidatedCommand.Execute(null);
            Assert.False(card.Subject.IsLiquidated);
            Assert.False(card.IsLiquidatedB.Value);
        }

        [Fact]
        public void ThePersonTypeMayBeChangedOnOnesOwnClientWithTheOwnClientsRightAndOnAnothersOnlyWithTheAllClientsRight()
        {
            int own = SaveClient("CCC-OwnType", admin);
            int others = SaveClient("CCC-OthersType", null);
            // Only the right for one's own clients is held, so only the card of the own client may
            // change the person type.
            granted.Add(ConstantsForClient.AuthToChangePersonTypeOnOwnClients);

            Assert.True(Card(own).ChangePersonTypeCommand.CanExecute(null));
            Assert.False(Card(others).ChangePersonTypeCommand.CanExecute(null));

            // With only the all-clients right, a fresh card for the other client allows the
            // change.
            granted.Clear();
            granted.Add(ConstantsForClient.AuthToChangePersonTypeOnAllClients);
            Assert.True(Card(others).ChangePersonTypeCommand.CanExecute(null));
        }

        [Fact]
        public void ThePersonTypeChangeIsOpenedForTheCardsClient()
        {
            int own = SaveClient("CCC-HandedType", admin);
            granted.Add(ConstantsForClient.AuthToChangePersonTypeOnOwnClients);
            var dialog = new Mock<IChangePersonTypeVM>();
            container.RegisterInstance(dialog.Object);
            var card = Card(own);

            // The dialog's window, absent under Mono, stops the job once the dialog is prepared.
            Assert.NotNull(Record.Exception(() => card.ChangePersonTypeCommand.Execute(null)));

            // Init must have run exactly once, with the card's Subject.
            dialog.Verify(x => x.Init(card.Subject), Times.Once());
        }

        [Fact]
        public void TheClientStatusIsTurnedOverOnTheDateTheDialogAnswersWhenTheDialogIsLeft()
        {
            int own = SaveClient("CCC-Status", admin);
            granted.Add(ConstantsForClient.AuthActivateOrDeActivateClientOnMyClients);
            var dialog = new Mock<IClientActiveStateOptionsVM>();
            dialog.SetupAllProperties();
            container.RegisterInstance(dialog.Object);
            var card = Card(own);
            // The starting state is captured, so the test holds whichever active state a saved
            // client begins with.
            bool wasActive = card.Subject.IsActiveClient;

            Assert.True(card.ChangeClientStatusCommand.CanExecute(null));
            Assert.NotNull(Record.Exception(() => card.ChangeClientStatusCommand.Execute(null)));
            // Opening the dialog alone leaves the client's active state as it was.
            Assert.Equal(wasActive, card.Subject.IsActiveClient);

            // The user picks a date and leaves the dialog with OK.
            dialog.Object.ActiveStateChangeDate = new DateTime(2024, 5, 1);
            // PerformOnClose is read back as the delegate the card stored on the double and is
            // invoked here, which runs the card's close handler.
            dialog.Object.PerformOnClose();

            // After close, the active state is flipped, and IsNonActiveClientB shows the old
            // active value. The change date is the one the dialog held, and the administrator is
            // recorded as the one who made the change.
            Assert.Equal(!wasActive, card.Subject.IsActiveClient);
            Assert.Equal(wasActive, card.IsNonActiveClientB.Value);
            Assert.Equal(new DateTime(2024, 5, 1), card.Subject.IsClientActiveChangedOn);
            Assert.Equal(admin, card.Subject.IsClientActiveChangedBy);
        }
    }
}
