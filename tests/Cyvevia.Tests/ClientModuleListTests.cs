/*
 * Tests the client module at three levels. Mocked view models cover opening a client tab by id,
 * previewing a selected row, the next suggested client number, the dialog for a client's fiscal
 * year and the guard against leaving an unsaved row. The printed client card is checked against
 * reference data. The list's data source, system filters, New button, quick search and favourite
 * flag are checked against a real bureau database. Internal task and builder types are loaded by
 * full name through reflection and built the way their containers build them. Thread-wide state
 * (cultures, a static message box) is set, then restored in a finally block or reset by the next
 * test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Cyvevia.Base.Services.DialogService;
using DevExpress.Xpf.Core;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Base.Tasks.Impl;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Tasks;
using Microsoft.Practices.Unity.Utility;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.ListDefinition.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabLazyLoading;
using Cyvevia.Bureau.Modules.ClientModule.Source.Data.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels;
using Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose;
using Cyvevia.Bureau.Base.Modules.ClientList;
using Cyvevia.Bureau.Base.Modules.ClientList.Impl;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Modules.ClientModule.Setup;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.NewClientModule.ViewModels.Impl;
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Client.Controls;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client list of 012: opening a client's detail tab from an id (ClientListVM through
    /// OpenClientTabFromIdTask), and the client-number information's suggestion of the next free
    /// number (ClientNrInformationVM).
    /// </summary>
    public class ClientModuleListTests
    {
        /// <summary>
        /// Builds the internal task through reflection. The throwOnError flag makes a renamed or
        /// moved type fail with a TypeLoadException rather than a null type.
        /// </summary>
        private static IOpenClientTabFromIdTask OpenTabTask(ISetupConfigurator configurator)
        {
            // The task is internal to the module; the module's container builds it the same way.
            Type type = typeof(IOpenClientTabFromIdTask).Assembly.GetType("Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.OpenClientTabFromIdTask", true);
            // Activator picks the constructor that takes one ISetupConfigurator, so the task
            // resolves its collaborators from the same mock that the list view model uses.
            return (IOpenClientTabFromIdTask)Activator.CreateInstance(type, configurator);
        }

        /// <summary>
        /// Returns a detail tab mock that only "finds" one client id. Asking it for any other id
        /// leaves Subject at its default null, and that is how the not-found case arises.
        /// </summary>
        private static Mock<IClientListUpperTabClientDetailsVM> DetailTab(int knownClientId)
        {
            var detail = new Mock<IClientListUpperTabClientDetailsVM>();
            // SetupProperty makes Subject a stored property, so the value set in the callback can
            // be read back by the code under test.
            detail.SetupProperty(x => x.Subject);
            // Only this exact id matches the setup. The callback stands in for loading the client
            // and fills Subject with a client whose Id equals the requested one.
            detail.Setup(x => x.ShowAdminById(knownClientId)).Callback(() => detail.Object.Subject = new Person { Id = knownClientId, PersonTypeFk = 1, IsClient = true });
            return detail;
        }

        /// <summary>
        /// Wires one list and one detail tab into a fresh configurator and opens the id through
        /// ClientListVM. Each call gets its own configurator, so the two halves of the test below
        /// share no setups.
        /// </summary>
        private static OperationResult Open(Mock<IClientListUpperTabGridVM> list, Mock<IClientListUpperTabClientDetailsVM> detail, int id)
        {
            var configurator = new Mock<ISetupConfigurator>();
            configurator.Setup(x => x.Resolve<IClientListUpperTabClientDetailsVM>()).Returns(detail.Object);
            configurator.Setup(x => x.Resolve<IClientListUpperTabGridVM>()).Returns(list.Object);
            // The task is built eagerly with configurator.Object, which is safe because setups on
            // a Moq mock apply to its single Object instance whenever they are added.
            configurator.Setup(x => x.Resolve<IOpenClientTabFromIdTask>()).Returns(OpenTabTask(configurator.Object));
            return new ClientListVM(configurator.Object).OpenClientDetailTab(id);
        }

        [Fact]
        public void OpeningAClientByIdLoadsANewTabAndOpensIt_AnUnknownIdOpensNothingAndIsReportedNotFound()
        {
            var list = new Mock<IClientListUpperTabGridVM>();
            var found = DetailTab(12);

            // A found client must be linked to the list, refreshed once with true, then opened as
            // a tab. The three Verify calls pin each of these steps.
            Assert.Equal(OperationResult.Success, Open(list, found, 12));
            found.VerifySet(x => x.ListVM = list.Object);
            found.Verify(x => x.Refresh(true), Times.Once);
            found.Verify(x => x.OpenAsTab(), Times.Once);

            // A new detail mock keeps the Times counts of the first half from hiding an OpenAsTab
            // call in the second half.
            var missing = DetailTab(12);
            // The mock knows id 12 but is asked for 99, so Subject stays null and the result must
            // be ItemNotFoundInListOfLoadedItems.
            Assert.Equal(OperationResult.ItemNotFoundInListOfLoadedItems, Open(list, missing, 99));
            missing.Verify(x => x.OpenAsTab(), Times.Never);
        }

        [Fact]
        public void TheSuggestedClientNumberFollowsTheLargestTrailingNumberInUseAndClosesTheDialog()
        {
            var container = new UnityContainer();
            var clients = new Mock<IClientDataFacade>();
            // The mix covers a prefixed number, a bare number, a null, a number with leading zeros
            // and one with no digits. The trailing digits are 12, 7, 045 (45) and none, so the
            // largest is 45 and the suggestion expected below is 45 + 1 = 46.
            clients.Setup(x => x.GetClientsNumbers()).Returns(new[] { "AB-12", "7", null, "K12/045", "X" });
            container.RegisterInstance(clients.Object);
            // DefaultValue.Mock makes any interface-typed member of the respite facade return a
            // nested mock instead of null. The view model can then touch it without a setup.
            container.RegisterInstance(new Mock<IRespiteDataFacade> { DefaultValue = DefaultValue.Mock }.Object);
            var client = new Person();
            var vm = new ClientNrInformationVM(new SetupConfigurator(container)) { Client = client };
            bool closed = false;
            // The flag records whether the command raised CloseRequest, which the second assertion
            // requires.
            vm.CloseRequest += (s, e) => closed = true;

            vm.SetClientIdCommand.Execute(null);

            Assert.Equal("46", client.ClientNumber);
            Assert.True(closed);
        }

        [Fact]
        public void WhenNoClientNumberHoldsADigitTheSuggestedClientNumberIsOne()
        {
            var container = new UnityContainer();
            var clients = new Mock<IClientDataFacade>();
            // Neither "X" nor null holds a digit, so there is no number to follow and the expected
            // suggestion is "1".
            clients.Setup(x => x.GetClientsNumbers()).Returns(new[] { "X", null });
            container.RegisterInstance(clients.Object);
            container.RegisterInstance(new Mock<IRespiteDataFacade> { DefaultValue = DefaultValue.Mock }.Object);
            var client = new Person();
            var vm = new ClientNrInformationVM(new SetupConfigurator(container)) { Client = client };
            // An empty handler is attached so that raising CloseRequest finds a subscriber. Only
            // the number is asserted here.
            vm.CloseRequest += (s, e) => { };

            vm.SetClientIdCommand.Execute(null);

            Assert.Equal("1", client.ClientNumber);
        }
            /// <summary>
            /// ShowPreviewTask is internal and is built with the container itself, so the
            /// registered detail mock is what it resolves.
            /// </summary>
            [Fact]
        public void SelectingAClientPreviewsItLoadedByItsId_SelectingNoneClearsThePreview()
        {
            var container = new UnityContainer();
            var detail = DetailTab(12);
            container.RegisterInstance(detail.Object);
            var list = new Mock<IClientListUpperTabGridVM>();
            // SetupProperty lets the task assign CurrentDetailVM and the test read that value
            // back.
            list.SetupProperty(x => x.CurrentDetailVM);
            Type type = typeof(IShowPreviewTask).Assembly.GetType("Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.ShowPreviewTask", true);
            var task = (IShowPreviewTask)Activator.CreateInstance(type, container);

            // Id 12 is the one the detail mock knows, so after this call the preview must be that
            // same mock with its subject loaded, and it must be linked to the list.
            task.Do(12, list.Object);

            Assert.Same(detail.Object, list.Object.CurrentDetailVM);
            Assert.Equal(12, list.Object.CurrentDetailVM.Subject.Id);
            detail.VerifySet(x => x.ListVM = list.Object);

            // A null id stands for no selected row and must clear the preview rather than keep the
            // previous client.
            task.Do(null, list.Object);

            Assert.Null(list.Object.CurrentDetailVM);
        }

        [Fact]
        public void TheSimplifiedStatusListOpensForTheClientsLatestOperationTypeInTheFiscalYearHoldingToday()
        {
            var today = DateTime.Today;
            // Each fiscal year runs from six months before to six months after the same date a
            // given number of years back. Year(5, 0) spans today − 6 months to today + 6 months
            // and holds today. Year(4, 1) ends at today − 6 months and does not.
            FiscalYear Year(int id, int fromYearsAgo) => new FiscalYear { Id = id, StartDate = today.AddYears(-fromYearsAgo).AddMonths(-6), EndDate = today.AddYears(-fromYearsAgo).AddMonths(6) };
            var lastYear = Year(4, 1);
            var thisYear = Year(5, 0);
            var subject = new Person { Id = 12, IsActiveClient = true };
            subject.FiscalYears.Add(lastYear);
            subject.FiscalYears.Add(thisYear);
            // Both the subject and the stored copy returned by GetClientById carry operation type
            // 3. The expected call therefore does not depend on which of the two the task reads
            // its operations from.
            subject.Operations.Add(new Operation { OperationTypeFk = 3 });
            var stored = new Person { Id = 12 };
            // The stored year repeats the id and dates of thisYear, so either source yields fiscal
            // year 5 as the year holding today.
            var storedYear = new FiscalYear { Id = 5, StartDate = thisYear.StartDate, EndDate = thisYear.EndDate };
            storedYear.Operations.Add(new Operation { OperationTypeFk = 3 });
            stored.FiscalYears.Add(storedYear);

            var appServices = new Mock<IAppServices>();
            var clients = new Mock<IClientDataFacade>();
            clients.Setup(x => x.GetClientById(12)).Returns(stored);
            var configurator = new Mock<ISetupConfigurator>();
            configurator.Setup(x => x.Resolve<IAppServices>()).Returns(appServices.Object);
            configurator.Setup(x => x.Resolve<IClientDataFacade>()).Returns(clients.Object);
            Type type = typeof(IOpenIKryssDialogTask).Assembly.GetType("Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.OpenIKryssDialogTask", true);
            var task = (IOpenIKryssDialogTask)Activator.CreateInstance(type, configurator.Object);
            task.Subject = subject;

            task.Execute();

            // The expected arguments are the client id 12, operation type 3 and fiscal year 5, not
            // year 4, which ended six months ago.
            appServices.Verify(x => x.ShowIKryssDialog(12, 3, 5), Times.Once);
        }

        /// <summary>
        /// The grid's focus is about to leave the row of a preview with unsaved changes: the list's check
        /// (PreventNavigatingFromDirtyRowTask as UnityForClient registers it, asking through 006's save question)
        /// cancels the move when the user cancels, the preview neither saved nor discarded. The grid, which then
        /// keeps its row, is WPF and does not load here.
        /// </summary>
        [Fact]
        public void ADirtyPreviewKeepsItsRowWhenTheUserCancelsTheSaveQuestion()
        {
            var container = new UnityContainer();
            // The base and client registrations go in that order, so the client module's
            // registrations are the last ones added.
            UnityForBureauBase.Mgr.Decorate(container);
            UnityForClient.Mgr.Decorate(container);
            // The progress tracker services live in another assembly and are looked up by
            // assembly-qualified name. Their constructor registers them into the container the
            // task resolves from.
            Activator.CreateInstance(Type.GetType("Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup.Impl.ProgressTrackerModuleServices, Cyvevia.Base", true), container);
            var detail = DetailTab(12);
            // The subject's last name must appear in the save question, and the assertion below
            // checks for it.
            detail.Object.Subject = new Person { Id = 12, LastName = "Holm", PersonTypeFk = 1, IsClient = true };
            detail.Setup(x => x.HasChanges).Returns(true);
            var list = new Mock<IClientListUpperTabGridVM>();
            // An empty, real collection gives the task a list of tabs it can read without a null
            // reference.
            list.Setup(x => x.TabItems).Returns(new ObservableCollection<IUpperTabItemVM>());
            detail.Setup(x => x.ListVM).Returns(list.Object);
            // The yes/no/cancel box is a private static field, so replacing it affects every
            // caller in the process until it is restored in the finally block.
            var box = typeof(DialogProvider.MessageBox).GetField("yesNoCancel", BindingFlags.NonPublic | BindingFlags.Static);
            var before = box.GetValue(null);
            var answer = new CancellingBox();
            box.SetValue(null, answer);
            try
            {
                var type = typeof(IClientListUpperTabGridVM).Assembly.GetType("Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.IPreventNavigatingFromDirtyRowTask", true);
                // The grid's event data; the tests are not compiled against WPF, whose RoutedEventArgs it extends.
                var e = Activator.CreateInstance(typeof(CancelRoutedEventArgs), new object[] { null, null });

                // The interface is internal, so both the resolve and the call go through
                // reflection. The bool result tells whether the preview was saved.
                var saved = (bool)type.GetMethod("Do").Invoke(container.Resolve(type), new object[] { detail.Object, e });

                // Assert.Single fails if the question was asked more than once or not at all.
                Assert.Contains("Holm", Assert.Single(answer.Questions));
                // Cancel set to true on the event data is what keeps the grid on its row.
                Assert.True((bool)e.GetType().GetProperty("Cancel").GetValue(e));
                Assert.False(saved);
                // Cancelling the question must neither save nor dispose the preview, so its
                // unsaved edits survive.
                detail.Verify(x => x.Save(), Times.Never);
                detail.Verify(x => x.Dispose(), Times.Never);
            }
            finally
            {
                // Restoring the original box keeps the cancelling double from answering questions
                // in later tests, even when an assertion above throws.
                box.SetValue(null, before);
            }
        }

        /// <summary>Cancels the Yes/No/Cancel question and keeps the questions asked.</summary>
        private sealed class CancellingBox : DialogProvider.MessageBox.MessageBox_YesNoCancel
        {
            /// <summary>
            /// Each message the code under test asks is stored here in order of asking.
            /// </summary>
            public readonly List<string> Questions = new List<string>();

            /// <summary>
            /// Always answers Cancel, whatever the default result or icon, after recording the
            /// message.
            /// </summary>
            public override DialogProvider.MessageBox.YesNoCancelDialogResult Show(string message, string title = null,
                DialogProvider.MessageBox.YesNoCancelDialogResult defaultResult = DialogProvider.MessageBox.YesNoCancelDialogResult.Yes,
                DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
            {
                Questions.Add(message);
                return DialogProvider.MessageBox.YesNoCancelDialogResult.Cancel;
            }
        }
    }

    /// <summary>
    /// The printed client card (PrintClientCardVM) of a Swedish private client, over the bureau
    /// database's reference rows.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleCardTests
    {
        [Fact]
        public void APrivateSwedishClientsCardShowsTaxDetailsWithTheInkTypesNameAndTheEmployeeTotal()
        {
            // The current culture name is kept so the finally block can restore it. Cultures are
            // thread-wide and would otherwise leak into other tests.
            var culture = ThreadCurrentCulturesHelper.CultureName;
            ThreadCurrentCulturesHelper.SetCultures("sv-SE");
            try
            {
                var container = UnityForData.Mgr.GetDecoratedContainer();
                container.RegisterType<IGetPrivatePersonEnumTask, GetPrivatePersonEnumTask>();
                // Female 2 and male 3 employees make a total of 5. The card's employee text is
                // expected to end with male/female and then the total, " 3/2 5".
                var client = new Person { PersonTypeFk = 1, ClientNumber = "K1", ElectronicInk = 1, ElectronicTaxReturn = true, NumberOfEmployeesFemale = 2, NumberOfEmployeesMale = 3 };
                var card = new PrintClientCardVM(new SetupConfigurator(container));

                // SetData derives every flag and text asserted below from this one person.
                card.SetData(client);

                Assert.True(card.IsPrivatePerson);
                Assert.True(card.IsTaxInfoAvailable);
                Assert.False(card.IsCompanyMoneyAvailable);
                Assert.Equal("Electronic", card.ElectronicInk);
                // ElectronicTaxReturn true is shown as a ticked box in text form.
                Assert.Equal("[✔]", card.ElectronicTaxReturn);
                Assert.EndsWith(" 3/2 5", card.NumberOfEmployees);
            }
            finally
            {
                ThreadCurrentCulturesHelper.SetCultures(culture);
            }
        }
    }

    /// <summary>
    /// The client list's data source (ClientListDataSource) over the bureau database, as the client list
    /// grid loads its rows through it.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleListDbTests
    {
        /// <summary>
        /// The type is found by full name in the same assembly as its interface. throwOnError makes
        /// a wrong name fail the test at once.
        /// </summary>
        private static void RegisterInternal(IUnityContainer container, Type from, string typeName)
        {
            // The tasks and SQL builders are internal to their modules; their containers build them the same way.
            container.RegisterType(from, from.Assembly.GetType(typeName, true));
        }

        /// <summary>
        /// Saves a private-person client whose last name and client number both equal the given
        /// text, so a test can find its own rows. Then it returns the id the save assigned.
        /// </summary>
        private static int SaveClient(IUnityContainer container, string number, Action<Person> set)
        {
            var facade = container.Resolve<IPersonDbFacade>();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = facade.CreatePerson(context, PersonTypeEnum.DK_Privatperson, true, false, false, false, false);
                client.LastName = number;
                client.ClientNumber = number;
                // The defaults are set before the callback, so a caller's setter can override the
                // type, names or fiscal year type.
                client.FiscalYearTypeFk = 1;
                set(client);
                // The save has to succeed before the id is read. Otherwise the test would continue
                // with an unsaved key.
                Assert.True(facade.SavePerson(context, client));
                return client.Id;
            }
        }

        /// <summary>
        /// The list's container as the module joins it (Danish culture): the data layer, the client module's list
        /// registrations and 006's SQL builders, with the host's services as a test double.
        /// </summary>
        private static IUnityContainer ListContainer(Mock<IAppServices> appServices)
        {
            // Both the thread cultures and the context's static culture name are set. The data
            // layer and the SQL it builds see Danish settings, and the setting stays in place for
            // the rest of the test run.
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            var container = UnityForData.Mgr.GetDecoratedContainer();
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            container.RegisterInstance(appServices.Object);
            // The list's data source asks the container for these builders, so without them
            // GetData cannot compose its SQL.
            RegisterInternal(container, typeof(IClientListSqlBuilder), "Cyvevia.Bureau.Base.Services.GridLists.Services.Impl.ClientListSqlBuilder");
            RegisterInternal(container, typeof(ICustomFieldSqlBuilder), "Cyvevia.Bureau.Base.Services.GridLists.Services.Impl.CustomFieldSqlBuilder");
            return container;
        }

        /// <summary>
        /// The columns ClientListDefinition shows initially (its grid columns are WPF and do not load
        /// here), as the definition manager hands them to the data source: client number, person or
        /// organisation number and name from the list's view, the responsible administrator's name.
        /// </summary>
        private static readonly List<Pair<BureauGridDbObjectEnum, string>> DefaultColumns = new List<Pair<BureauGridDbObjectEnum, string>>
        {
            new Pair<BureauGridDbObjectEnum, string>(BureauGridDbObjectEnum.AdminListView, "AdministratorName"),
            new Pair<BureauGridDbObjectEnum, string>(BureauGridDbObjectEnum.ClientListView, "ClientName"),
            new Pair<BureauGridDbObjectEnum, string>(BureauGridDbObjectEnum.ClientListView, "ClientNumber"),
            new Pair<BureauGridDbObjectEnum, string>(BureauGridDbObjectEnum.ClientListView, "Ssn")
        };

        [Fact]
        public void TheDefaultColumnsShowEachActiveClientsNumberNameAndResponsibleAdministrator()
        {
            // Each test gets its own IAppServices mock, and the test sets the active administrator
            // and the system filter on it before querying.
            var appServices = new Mock<IAppServices>();
            var container = ListContainer(appServices);
            var admin = container.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin.Id);
            // The person's ClientName is expected as first name, then last name. SaveClient sets
            // the last name to the number, so the result is "Anna CL-Person".
            int person = SaveClient(container, "CL-Person", c => { c.FirstName = "Anna"; c.AdministratorFk = admin.Id; });
            int company = SaveClient(container, "CL-Company", c => { c.PersonTypeEnum = PersonTypeEnum.DK_Aktieselskab; c.CompanyName = "Berg A/S"; c.AdministratorFk = admin.Id; });
            // IsActiveClient false keeps this client out of the grid's statement, which the last
            // assertion checks.
            int inactive = SaveClient(container, "CL-Inactive", c => { c.IsActiveClient = false; c.AdministratorFk = admin.Id; });
            // The grid (ClientListUpperTabGridVM, whose WPF members do not load here) asks with the
            // statement of its active clients.
            var table = new ClientListDataSource(container).GetData("SELECT Id FROM dbo.People WHERE IsClient = 1 AND IsActiveClient = 1",
                ListViewSubTypeEnum.Active, null, DefaultColumns);

            // Keying rows by Id lets the test look up its own clients among rows that other tests
            // left in the shared database. ToDictionary would throw if an id came back twice.
            var rows = table.Rows.Cast<DataRow>().ToDictionary(r => Convert.ToInt32(r["Id"]));
            Assert.Equal("CL-Person", rows[person]["ClientNumber"]);
            Assert.Equal("Anna CL-Person", rows[person]["ClientName"]);
            // The administrator's display name is expected as signature, first name and last name
            // joined by single spaces.
            Assert.Equal(admin.Signature + " " + admin.FirstName + " " + admin.LastName, rows[person]["AdministratorName"]);
            // A company's ClientName comes from its company name, not from the last name that
            // SaveClient set to the number.
            Assert.Equal("Berg A/S", rows[company]["ClientName"]);
            Assert.False(rows.ContainsKey(inactive));
        }

        /// <summary>
        /// Every column object the list's SQL builder joins, shown at once (the category column reads
        /// the tokens as one text), loads the client with its lookups.
        /// </summary>
        [Fact]
        public void EveryColumnObjectOfTheListLoadsTheClientWithItsLookups()
        {
            var appServices = new Mock<IAppServices>();
            var container = ListContainer(appServices);
            var admin = container.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator();
            int parent = SaveClient(container, "AC-Parent", c => { c.PersonTypeEnum = PersonTypeEnum.DK_Aktieselskab; c.CompanyName = "Moder A/S"; });
            int client = SaveClient(container, "AC-Child", c =>
            {
                // The parent and manager fill the ParentClient and ManagerName columns. The main
                // mailing address fills PostalAddress.City.
                c.ParentClientFk = parent;
                c.ManagerFk = admin.Id;
                c.Addresses.Add(new Address { AddressTypeFk = (int)AddressTypeEnum.MailingAddress, IsMain = true, Address1 = "Havnegade 1", PostalCode = "8000", City = "Aarhus" });
            });
            // Every column object but CustomFields is requested, each under a column named after
            // the enum value. One query then exercises every join of the list's SQL builder.
            var everyObject = Enum.GetValues(typeof(BureauGridDbObjectEnum)).Cast<BureauGridDbObjectEnum>()
                .Where(x => x != BureauGridDbObjectEnum.CustomFields)
                .Select(x => new Pair<BureauGridDbObjectEnum, string>(x, x.ToString())).ToList();

            // The statement selects just this client's id as a literal, so exactly one row is
            // expected.
            var table = new ClientListDataSource(container).GetData("SELECT " + client, ListViewSubTypeEnum.All, null, everyObject);

            var row = table.Rows.Cast<DataRow>().Single();
            Assert.Equal("Aarhus", row["PostalAddress.City"]);
            Assert.Equal("Moder A/S", row["ParentClient"]);
            Assert.Equal(admin.Signature + " " + admin.FirstName + " " + admin.LastName, row["ManagerName"]);
            // No tokens are attached to this client, so the combined token text is a database null
            // rather than an empty string.
            Assert.Equal(DBNull.Value, row["AttachedTokens"]);
        }

        [Fact]
        public void EachSystemFilterValueListsItsClients()
        {
            var appServices = new Mock<IAppServices>();
            var container = ListContainer(appServices);
            Person admin;
            int head, second, third;
            // The offices and the administrator are created directly in a context. The
            // administrator belongs to the head and second offices, with head as the main office,
            // and not to the third.
            using (var context = container.Resolve<IBureauDbContext>())
            {
                int region = context.Regions.First().Id;
                var offices = new[] { "SF-Head", "SF-Second", "SF-Third" }.Select(x => new Office { Name = x, RegionFk = region }).ToList();
                offices.ForEach(x => context.Offices.Add(x));
                admin = new Person { IsAdministrator = true, IsActiveAdministrator = true, Signature = "SF", PersonTypeFk = 25, Office = offices[0] };
                admin.Offices.Add(offices[0]);
                admin.Offices.Add(offices[1]);
                context.People.Add(admin);
                context.SaveChanges();
                head = offices[0].Id; second = offices[1].Id; third = offices[2].Id;
            }
            // Each client tests one route into a filter. Mine is administered by the admin in an
            // office the admin does not belong to. inHead and inSecond sit in the admin's offices.
            // favourite and other sit in the third office, but favourite becomes a favourite.
            int mine = SaveClient(container, "SF-Mine", c => { c.AdministratorFk = admin.Id; c.OfficeFk = third; });
            int inHead = SaveClient(container, "SF-Head", c => c.OfficeFk = head);
            int inSecond = SaveClient(container, "SF-Second", c => c.OfficeFk = second);
            int favourite = SaveClient(container, "SF-Favourite", c => c.OfficeFk = third);
            int other = SaveClient(container, "SF-Other", c => c.OfficeFk = third);
            using (var context = container.Resolve<IBureauDbContext>())
            {
                context.AdminFavorites.Add(new AdminFavorite { AdminFk = admin.Id, ClientFk = favourite });
                context.SaveChanges();
            }
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin.Id);
            // The main office used by MyMainOffice comes from this value, set to the head office.
            appServices.Setup(x => x.ActiveAdministratorOfficeId).Returns(head);
            // Rows are cut down to this test's own clients, because the shared database holds
            // clients saved by other tests.
            var ours = new[] { mine, inHead, inSecond, favourite, other };
            int[] Listed(SystemFilterEnum filter)
            {
                appServices.Setup(x => x.GetCurrentSystemFilter()).Returns(filter);
                var table = new ClientListDataSource(container).GetData("SELECT Id FROM dbo.People WHERE IsClient = 1", ListViewSubTypeEnum.All, null, DefaultColumns);
                // The ids are sorted ascending. The expected arrays follow save order, so they
                // match only while saved ids increase in that order.
                return table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Id"])).Where(ours.Contains).OrderBy(x => x).ToArray();
            }

            // The favourite appears under every filter, while other, in a foreign office with no
            // tie to the admin, appears only under All.
            Assert.Equal(new[] { mine, favourite }, Listed(SystemFilterEnum.MyClients));
            Assert.Equal(new[] { inHead, favourite }, Listed(SystemFilterEnum.MyMainOffice));
            // MyOffices adds the second office to the main office, so inSecond joins inHead and
            // favourite.
            Assert.Equal(new[] { inHead, inSecond, favourite }, Listed(SystemFilterEnum.MyOffices));
            Assert.Equal(ours, Listed(SystemFilterEnum.All));
        }

        /// <summary>
        /// The list's New button (PersonTypeSelectorVM, resolved as UnityForClient registers it):
        /// choosing a template, then a person type, opens a new client's card for each through the
        /// task the list hands the choice to (the list's own handler, CreateNewEntity, is on the grid
        /// view model, whose WPF members do not load here).
        /// </summary>
        [Fact]
        public void TheNewButtonOpensTheCardOfANewClientOfTheChosenTypeWithTheChosenTemplate()
        {
            var appServices = new Mock<IAppServices>();
            var container = ListContainer(appServices);
            var admin = container.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin.Id);
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // A template of the company type whose definition turns time tracking on. It is
                // expected to make the first new card time tracked.
                context.PersonTemplates.Add(new PersonTemplate { Name = "NT-Aktieselskab", PersonTypeFk = (int)PersonTypeEnum.DK_Aktieselskab,
                    Definition = "<client><timetracked>true</timetracked></client>" });
                context.SaveChanges();
            }
            // The client module's registrations go in after the template is saved. They are
            // decorated onto the same container that holds the data layer.
            UnityForBureauBase.Mgr.Decorate(container);
            Cyvevia.Bureau.Integration.UnityForBureauIntegration.Mgr.Decorate(container);
            UnityForClient.Mgr.Decorate(container);
            container.RegisterType<IClientFacade, ClientFacade>();
            ClientModuleCardCommandsTests.RegisterCardHostDoubles(container);
            var list = new Mock<IClientListUpperTabGridVM>();
            list.Setup(x => x.TabItems).Returns(new ObservableCollection<IUpperTabItemVM>());
            // Moq returns this same instance on every read, so the assertion below can see which
            // tab the task selected through its Value.
            list.Setup(x => x.SelectedTabItemB).Returns(new SetupConfigurator(container).Create<IUpperTabItemVM>());
            // The cast reaches the command members, which the interface does not carry.
            var selector = (PersonTypeSelectorVM)container.Resolve<IPersonTypeSelectorVM>();
            var openTask = container.Resolve<IOpenClientTabFromIdTask>();
            // The handler stands in for the grid's own handler and passes the chosen type and
            // template to the open task.
            selector.PersonTypeSelected += async (sender, args) => await openTask.ShowNewClientAsync(list.Object, args.PersonTypeId, args.PersonTemplate);

            // Choosing the template first is expected to open a card of the template's own type.
            selector.SelectPersonTemplateCommand.Execute(selector.PersonTemplatesTypes.Single(x => x.Name == "NT-Aktieselskab"));
            // Choosing a plain person type then opens a second card with no template, so it is not
            // time tracked.
            selector.SelectPersonTypeCommand.Execute(selector.PersonTypes.Single(x => x.Id == (int)PersonTypeEnum.DK_Privatperson));

            var cards = list.Object.TabItems.Cast<IClientListUpperTabClientDetailsVM>().Select(x => x.Subject).ToList();
            // The two cards are expected in choice order: the template's company type first, then
            // the private person.
            Assert.Equal(new[] { (int?)PersonTypeEnum.DK_Aktieselskab, (int?)PersonTypeEnum.DK_Privatperson }, cards.Select(x => x.PersonTypeFk));
            // New and not yet saved (a new entity's key is below one until it is saved).
            Assert.All(cards, x => Assert.True(x.IsClient && x.Id < 1 && x.AdministratorFk == admin.Id));
            Assert.Equal(new[] { true, false }, cards.Select(x => x.IsTimeTracked));
            // The last card opened is expected to be the selected tab.
            Assert.Same(list.Object.TabItems.Last(), list.Object.SelectedTabItemB.Value);
            Assert.False(selector.IsListVisible);
        }

        /// <summary>
        /// The menu pane's quick search (DesktopClient's SpeedSearchVM) finds clients by every word
        /// of the text through the database's SpeedSearchClients procedure, companies by their
        /// name, within the system filter.
        /// </summary>
        [Fact]
        public void TheQuickSearchFindsACompanyByItsNameWithinTheSystemFilter()
        {
            var appServices = new Mock<IAppServices>();
            var container = ListContainer(appServices);
            var admin = container.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin.Id);
            int mine = SaveClient(container, "QS-Mine", c => { c.PersonTypeEnum = PersonTypeEnum.DK_Aktieselskab; c.CompanyName = "Quickfind Byg ApS"; c.AdministratorFk = admin.Id; });
            int other = SaveClient(container, "QS-Other", c => { c.PersonTypeEnum = PersonTypeEnum.DK_Aktieselskab; c.CompanyName = "Quickfind Murer ApS"; });
            SaveClient(container, "QS-Private", c => c.FirstName = "Quickfind");
            // The callback for a chosen client does nothing here. Only the result list is checked.
            var search = new SpeedSearchVM(container, client => { });
            int[] Found(SystemFilterEnum filter)
            {
                appServices.Setup(x => x.GetCurrentSystemFilter()).Returns(filter);
                // The query carries extra spaces and lower case, so the search must split it into
                // the words "quickfind" and "aps" and match them without regard to case.
                search.Query = " quickfind  aps ";
                search.SearchCommand.Execute(null);
                return search.Results.Select(x => x.Id).ToArray();
            }

            // The private client matches "quickfind" only and lacks "aps", so just the two
            // companies are found, in save order.
            Assert.Equal(new[] { mine, other }, Found(SystemFilterEnum.All));
            // A company's full name in the results is its client number followed by its company
            // name.
            Assert.Equal("QS-Mine Quickfind Byg ApS", search.Results[0].ClientFullName);
            // Under MyClients only the company administered by the active administrator remains.
            Assert.Equal(new[] { mine }, Found(SystemFilterEnum.MyClients));
        }

        [Fact]
        public void TheCardShowsTheClientOfTheIdMarkedAsFavouriteOnlyWhenItIsTheActiveAdministratorsFavourite()
        {
            // This test builds its own container with Danish culture instead of ListContainer,
            // because the card needs the base and integration registrations too.
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            var container = UnityForData.Mgr.GetDecoratedContainer();
            UnityForBureauBase.Mgr.Decorate(container);
            Cyvevia.Bureau.Integration.UnityForBureauIntegration.Mgr.Decorate(container);
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            int admin = container.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator().Id;
            int favourite = SaveClient(container, "CC-Favourite", c => c.AdministratorFk = admin);
            int plain = SaveClient(container, "CC-Plain", c => c.AdministratorFk = admin);
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // Only the first client becomes a favourite of the administrator, so the two loads
                // below differ in that flag alone.
                context.AdminFavorites.Add(new AdminFavorite { AdminFk = admin, ClientFk = favourite });
                context.SaveChanges();
            }
            var appServices = new Mock<IAppServices>();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(admin);
            // IAppServices is registered only after the clients are saved. The card reads the
            // active administrator from it when deciding IsFavorite.
            container.RegisterInstance(appServices.Object);
            container.RegisterType<IClientDataFacade, ClientDataFacade>();
            ClientModuleCardCommandsTests.RegisterCardHostDoubles(container);
            var card = new ClientListUpperTabClientDetailsVM(new SetupConfigurator(container));

            card.ShowAdminById(favourite);
            Assert.Equal(favourite, card.Subject.Id);
            Assert.Equal("CC-Favourite", card.Subject.ClientNumber);
            Assert.True(card.IsFavorite);

            // Loading a second client into the same card must replace the subject and clear the
            // favourite flag left from the first load.
            card.ShowAdminById(plain);
            Assert.Equal("CC-Plain", card.Subject.ClientNumber);
            Assert.False(card.IsFavorite);
        }
    }
}
