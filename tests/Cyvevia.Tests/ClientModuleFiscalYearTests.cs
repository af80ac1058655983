/*
 * Runs the client module's fiscal-year dialogs against the bureau database, with the message boxes
 * and the move dialog replaced by objects inside the test. The constructor swaps three private
 * static fields of the dialog provider by reflection, and Dispose puts the earlier values back.
 * Helpers seed a client with two July–June years, optionally with monthly operations and
 * documents, and open the administration dialog the way the client card does. Each storing test
 * runs OkCommand, then ExecuteChanges, then SaveChanges on the same context, and then reads the
 * result back through a fresh context, so the asserts see stored rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Operations.Loc.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Setup;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's "move fiscal years" dialog: the new bounds come from the chosen fiscal-year
    /// type of the bureau database, and the years around the moved one close the gap. The fiscal-year
    /// administration adds, checks and stores a client's years, and its operations and documents
    /// follow moved dates once the user agrees (the framework's OK/Cancel message is answered here);
    /// years moved with the move dialog take their operations along, a removed year its folders.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleFiscalYearTests : IDisposable
    {
        /// <summary>
        /// A document root unique to this test instance; xUnit builds a new instance per test, so
        /// tests never share files. Tests that store no documents may leave it uncreated, which is
        /// why Dispose checks that it exists.
        /// </summary>
        private readonly string documents = Path.Combine(Path.GetTempPath(), "cyvevia-documents-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// GetField returns null when no field of that name and binding exists, so the constructor
        /// then fails at GetValue before any test runs.
        /// </summary>
        private readonly FieldInfo okCancelBox = typeof(DialogProvider.MessageBox).GetField("okCancel", BindingFlags.NonPublic | BindingFlags.Static);
        /// <summary>
        /// The value each static field held before the swap is kept so Dispose can restore it for
        /// later tests in the collection. The fields are static, so this relies on xUnit running
        /// the collection's tests one after another.
        /// </summary>
        private readonly object okCancelBefore;
        private readonly AnsweringOkCancelBox answer = new AnsweringOkCancelBox();
        private readonly FieldInfo okBox = typeof(DialogProvider.MessageBox).GetField("ok", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly object okBefore;
        /// <summary>
        /// Records every OK message box shown during the test; only the removal test reads it.
        /// </summary>
        private readonly KeptOkBox shown = new KeptOkBox();
        private readonly FieldInfo dialogField = typeof(DialogProvider.ShowDialogDefault).GetField("defaultDialog", BindingFlags.NonPublic | BindingFlags.Static);
        private readonly object dialogBefore;
        /// <summary>
        /// Receives every call made on the proxy built in the constructor; a test sets its Choose
        /// before opening the move dialog.
        /// </summary>
        private readonly MoveDialog moveDialog = new MoveDialog();

        public ClientModuleFiscalYearTests()
        {
            okCancelBefore = okCancelBox.GetValue(null);
            okCancelBox.SetValue(null, answer);
            okBefore = okBox.GetValue(null);
            okBox.SetValue(null, shown);
            dialogBefore = dialogField.GetValue(null);
            // Castle DynamicProxy builds an IDefaultDialog with no target, so every call on it,
            // whatever the method, goes to moveDialog.Intercept instead of opening a window.
            dialogField.SetValue(null, new ProxyGenerator().CreateInterfaceProxyWithoutTarget(typeof(DialogProvider.ShowDialogDefault.IDefaultDialog), moveDialog));
        }

        public void Dispose()
        {
            // The order of these restores does not matter, since the three fields are independent.
            okCancelBox.SetValue(null, okCancelBefore);
            okBox.SetValue(null, okBefore);
            dialogField.SetValue(null, dialogBefore);
            if (Directory.Exists(documents)) Directory.Delete(documents, true);
        }

        /// <summary>
        /// A calendar year with no client or type set, used only by the in-memory move test.
        /// </summary>
        private static FiscalYear Year(int year) =>
            new FiscalYear { StartDate = new DateTime(year, 1, 1), EndDate = new DateTime(year, 12, 31) };

        [Fact]
        public void MovingOneYearForwardToJulJunShiftsItAndItsNeighbours()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The client is never saved; the move dialog works only on these in-memory years.
                var client = new Person { FiscalYearTypeFk = 1 };
                FiscalYear y2020 = Year(2020), y2021 = Year(2021), y2022 = Year(2022);
                // The years are added out of start-date order, and the asserts key the changes by
                // original year, so they hold whatever order the list has.
                client.FiscalYears.Add(y2022);
                client.FiscalYears.Add(y2020);
                client.FiscalYears.Add(y2021);

                var vm = new MoveFiscalYearsVM(new SetupConfigurator(container)) { DataContext = context };
                vm.Client = client;
                // Single throws unless exactly one offered type starts in July, so the test fails
                // on a missing or duplicated type.
                vm.SelectedFiscalYearType = vm.FiscalYearTypes.Single(x => x.StartMonth == 7);
                // With the same year as both bounds, only 2021 is moved; 2020 and 2022 change only
                // to close the gap.
                vm.FromFiscalYear = vm.ToFiscalYear = y2021;
                bool closed = false;
                vm.CloseRequest += (s, e) => closed = true;

                vm.OkCommand.Execute(null);

                Assert.True(closed);
                // ToDictionary throws on a duplicate key, so two change entries for one year fail
                // the test here.
                var changes = vm.FiscalYearsChanges.ToDictionary(x => x.OriginalFiscalYear);
                Assert.Equal(3, changes.Count);
                // Worked example: 2021 becomes 2021-07-01 to 2022-06-30. 2020 keeps its start and
                // ends the day before, on 2021-06-30. 2022 starts the day after, on 2022-07-01,
                // keeps its end on 2022-12-31, and so shrinks to half a year.
                Assert.Equal(new DateTime(2020, 1, 1), changes[y2020].NewStartDate);
                Assert.Equal(new DateTime(2021, 6, 30), changes[y2020].NewEndDate);
                Assert.Equal(new DateTime(2021, 7, 1), changes[y2021].NewStartDate);
                Assert.Equal(new DateTime(2022, 6, 30), changes[y2021].NewEndDate);
                Assert.Equal(new DateTime(2022, 7, 1), changes[y2022].NewStartDate);
                Assert.Equal(new DateTime(2022, 12, 31), changes[y2022].NewEndDate);
            }
        }
    
        /// <summary>Saves a client with the July-June fiscal-year type and its years from 2022-07-01 to 2024-06-30.</summary>
        private int SaveClientWithTwoYears(IUnityContainer container, string name)
        {
            // These settings are process-wide and stay set for the rest of the test: document
            // folders are created under this instance's temporary root, and the culture is Danish.
            SystemManager.SetRootFolderPathForDocumentManager(documents);
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            var facade = container.Resolve<IPersonDbFacade>();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = facade.CreatePerson(context, PersonTypeEnum.DK_Privatperson, true, false, false, false, false);
                client.LastName = name;
                client.ClientNumber = name;
                client.FiscalYearTypeFk = 7;
                Assert.True(facade.SavePerson(context, client));
                // The client is reloaded with its type and years included, so the task that
                // follows sees both loaded.
                client = context.People.Include(p => p.FiscalYearType).Include(p => p.FiscalYears).First(p => p.Id == client.Id);
                var task = container.Resolve<IGetFiscalYearAndCreateIfNotExistsTask>();
                // Each date falls inside the year the task must find or create: 2022-08-01 gives
                // 2022-07-01 to 2023-06-30, and 2023-08-01 gives 2023-07-01 to 2024-06-30.
                task.Do(context, client, new DateTime(2022, 8, 1), true);
                task.Do(context, client, new DateTime(2023, 8, 1), true);
                return client.Id;
            }
        }

        /// <summary>
        /// Builds the administration dialog directly with its service, not through the card's
        /// container registrations. DataContext is set before Client, as OpenAsTheCard also does.
        /// </summary>
        private static AdminFiscalYearsVM AdminVm(IUnityContainer container, IBureauDbContext context, Person client)
        {
            var configurator = new SetupConfigurator(container);
            var vm = new AdminFiscalYearsVM(configurator, new AdminFiscalYearsService(configurator)) { DataContext = context };
            vm.Client = client;
            return vm;
        }

        [Fact]
        public void AdministeringAddsANewYearAfterTheLastWithTheTypesDatesAndStoresItOnOk()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            int id = SaveClientWithTwoYears(container, "AFY-New");
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = context.People.Include(p => p.FiscalYears).First(p => p.Id == id);
                var vm = AdminVm(container, context, client);

                // The last stored year ends 2024-06-30, so the added year runs from 2024-07-01 to
                // 2025-06-30 with the client's type.
                vm.AddNewYearCommand.Execute(null);
                vm.OkCommand.Execute(null);

                Assert.True(vm.OkClicked);
                // ExecuteChanges only applies the dialog's changes to the context; nothing reaches
                // the database until the SaveChanges that follows.
                Assert.True(vm.ExecuteChanges());
                context.SaveChanges(); // the client card saves its context
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                // Ordering by start makes years[2] the added year.
                var years = context.FiscalYears.Where(y => y.ClientFk == id).OrderBy(y => y.StartDate).ToList();
                Assert.Equal(3, years.Count);
                Assert.Equal(new DateTime(2024, 7, 1), years[2].StartDate);
                Assert.Equal(new DateTime(2025, 6, 30), years[2].EndDate);
                Assert.Equal(7, years[2].FiscalYearTypeFk);
            }
        }

        [Fact]
        public void AdministeringChecksDatesAnEndPastTheNextYearsEndIsRefusedAndAnEndBeforeTheStartBlocksOk()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = new Person { FiscalYearTypeFk = 7 };
                client.FiscalYears.Add(new FiscalYear { StartDate = new DateTime(2023, 7, 1), EndDate = new DateTime(2024, 6, 30) });
                client.FiscalYears.Add(new FiscalYear { StartDate = new DateTime(2022, 7, 1), EndDate = new DateTime(2023, 6, 30) });
                var vm = AdminVm(container, context, client);
                // The rows come ordered by start date even though the 2023 year was added first:
                // rows[0] is the year ending 2023-06-30.
                var rows = vm.FiscalYearRowsB.Value;

                // Moving the end to the next year's own end is refused, so both bounds stay as
                // they were.
                rows[0].EndDate = new DateTime(2024, 6, 30);
                Assert.Equal(new DateTime(2023, 6, 30), rows[0].EndDate);
                Assert.Equal(new DateTime(2023, 7, 1), rows[1].StartDate);

                // An accepted end moves the next row's start to the following day: ending
                // 2023-03-31 starts the next year on 2023-04-01.
                rows[0].EndDate = new DateTime(2023, 3, 31);
                Assert.Equal(new DateTime(2023, 4, 1), rows[1].StartDate);

                // The second row now ends 2023-03-15, before its start of 2023-04-01. This gives
                // the error message and disables OK.
                rows[1].EndDate = new DateTime(2023, 3, 15);
                Assert.Equal(ResourcesClientModule.Enddate_Can_Not_Be_Earlier_Than_Startdate, vm.EndDateErrorMessageB.Value);
                Assert.False(vm.OkCommand.CanExecute(null));
                // Executing OK anyway, past CanExecute, still does not mark the dialog as
                // confirmed.
                vm.OkCommand.Execute(null);
                Assert.False(vm.OkClicked);
            }
        }

        /// <summary>
        /// A monthly operation of a seeded type (children 2022-07 to 2023-06 and 2023-07 to 2024-06, each
        /// with the type's checkpoints) in both years of SaveClientWithTwoYears, and two documents in the
        /// first year's folder: one at its end month, one at December.
        /// </summary>
        private int SaveClientWithMonthlyOperationAndDocuments(IUnityContainer container, string name)
        {
            int id = SaveClientWithTwoYears(container, name);
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var client = context.People.Include(p => p.FiscalYears).First(p => p.Id == id);
                // Single fails unless the seeded operation type exists exactly once.
                var type = context.OperationTypes.Single(t => t.GuidIdentifier == SE_OperationTypesRefData.PeriodBokslutManadGuid);
                var years = client.FiscalYears.OrderBy(y => y.StartDate).ToList();
                foreach (var year in years)
                    Assert.NotNull(container.Resolve<IAddOperationTask>().AddOperation(context, client, type, year, null));
                // The folder is tied to the first year, so its documents count against removing
                // that year.
                var node = new DocumentNode { ClientFk = id, NodeName = "2207-2306", Path = "c" + id, FiscalYear = years[0] };
                context.DocumentNodes.Add(node);
                // 202306 is the first year's last month and 202212 lies inside it, so only the
                // first document is affected when the year's end moves before June 2023.
                context.Documents.Add(new Document { FileName = name + "-year.pdf", ClientFk = id, DocumentNode = node, OperationEndMonth = 202306 });
                context.Documents.Add(new Document { FileName = name + "-dec.pdf", ClientFk = id, DocumentNode = node, OperationEndMonth = 202212 });
                context.SaveChanges();
            }
            return id;
        }

        /// <summary>The dialog as the card opens it: registered by UnityForClient over the bureau base (the host's services a double), in the card's context with today's year as the current one.</summary>
        private static AdminFiscalYearsVM OpenAsTheCard(IUnityContainer container, IBureauDbContext context, int id)
        {
            // A child container keeps these registrations out of the shared root. The client
            // module's registrations decorate the bureau base's, as the card resolves them.
            var uc = UnityForClient.Mgr.Decorate(UnityForBureauBase.Mgr.Decorate(container.CreateChildContainer()));
            uc.RegisterType<ISetupConfigurator, SetupConfigurator>();
            // A loose Moq mock whose members return default values.
            uc.RegisterInstance(new Moq.Mock<IAppServices>().Object);
            var vm = (AdminFiscalYearsVM)uc.Resolve<IAdminFiscalYearsVM>();
            var client = context.People.Include(p => p.FiscalYears).First(p => p.Id == id);
            // FirstOrDefault gives null when no stored year covers today's date.
            vm.CurrentFiscalYear = client.FiscalYears.FirstOrDefault(x => x.StartDate <= DateTime.Now.Date && x.EndDate >= DateTime.Now.Date);
            vm.DataContext = context;
            vm.Client = client;
            return vm;
        }

        /// <summary>The dialog as the card opens it, with the first year ending 2023-03-31 (the second then starts 2023-04-01).</summary>
        private static AdminFiscalYearsVM ShortenFirstYear(IUnityContainer container, IBureauDbContext context, int id)
        {
            var vm = OpenAsTheCard(container, context, id);
            // Editing the row, rather than the entity, goes through the dialog's date checks; the
            // second row then starts 2023-04-01.
            vm.FiscalYearRowsB.Value[0].EndDate = new DateTime(2023, 3, 31);
            return vm;
        }

        /// <summary>
        /// Only non-template operations are returned, so the counts are of the monthly children
        /// alone, ordered by their end month.
        /// </summary>
        private static List<Operation> Children(IBureauDbContext context, int id) =>
            context.OperationBases.OfType<Operation>().Where(o => o.ClientFk == id && !o.IsTemplate).OrderBy(o => o.EndMonth).ToList();

        [Fact]
        public void ShorteningAYearDeletesItsOperationsAfterTheNewEndOnceAgreedTheNextYearAddsThemAndTheEndMonthDocumentsFollow()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            int id = SaveClientWithMonthlyOperationAndDocuments(container, "AFY-Ops");
            // Set before OK, because the dialog asks its question while OK runs.
            answer.Result = DialogProvider.MessageBox.OkCancelDialogResult.Ok;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var vm = ShortenFirstYear(container, context, id);
                vm.OkCommand.Execute(null);

                Assert.True(vm.OkClicked);
                // Assert.Single also checks that OK asked exactly one question.
                var question = Assert.Single(answer.Questions);
                Assert.Contains(ResourcesClientModule.Operations_And_Checkpoints_Will_Be_Removed, question);
                // Only the document whose end month, 202306, lies past the new end of 2023-03 is
                // named; the December one stays within the year.
                Assert.Contains("AFY-Ops-year.pdf", question);
                Assert.DoesNotContain("AFY-Ops-dec.pdf", question);
                Assert.True(vm.ExecuteChanges());
                context.SaveChanges(); // the client card saves its context
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var years = context.FiscalYears.Where(y => y.ClientFk == id).OrderBy(y => y.StartDate).ToList();
                var children = Children(context, id);
                // Worked example: the first year keeps the nine months 202207 to 202303. The three
                // months 202304 to 202306 leave it.
                var first = children.Where(o => o.FiscalYearFk == years[0].Id).Select(o => o.EndMonth.Value).ToList();
                Assert.Equal(new[] { 202207, 202208, 202209, 202210, 202211, 202212, 202301, 202302, 202303 }, first);
                var second = children.Where(o => o.FiscalYearFk == years[1].Id).ToList();
                // The second year now starts 2023-04-01 and holds those three months plus its own
                // 12, so 15 children.
                Assert.Equal(15, second.Count);
                Assert.Equal(new[] { 202304, 202305, 202306, 202307 }, second.Take(4).Select(o => o.EndMonth.Value));
                // The child order is renumbered 1 to 15 over the enlarged year.
                Assert.Equal(Enumerable.Range(1, 15), second.Select(o => o.OrderAsChild.Value));
                var docs = context.Documents.Where(d => d.ClientFk == id).ToDictionary(d => d.FileName, d => d.OperationEndMonth);
                // The year document follows its year's new last month, 202303; the December
                // document keeps 202212.
                Assert.Equal(202303, docs["AFY-Ops-year.pdf"]);
                Assert.Equal(202212, docs["AFY-Ops-dec.pdf"]);
            }
        }

        [Fact]
        public void ADeclinedConfirmationKeepsTheDialogOpenAndLeavesYearsOperationsAndDocuments()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            int id = SaveClientWithMonthlyOperationAndDocuments(container, "AFY-No");
            // Cancel makes the dialog's single question decline the change.
            answer.Result = DialogProvider.MessageBox.OkCancelDialogResult.Cancel;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                bool closed = false;
                var vm = ShortenFirstYear(container, context, id);
                vm.CloseRequest += (s, e) => closed = true;
                vm.OkCommand.Execute(null);

                Assert.Single(answer.Questions);
                Assert.False(vm.OkClicked);
                Assert.False(closed);
                // Saving after a declined OK shows that the context holds none of the dialog's
                // edits: the year bounds, all 24 children and the document month read back
                // unchanged.
                context.SaveChanges();
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var years = context.FiscalYears.Where(y => y.ClientFk == id).OrderBy(y => y.StartDate).ToList();
                Assert.Equal(new DateTime(2023, 6, 30), years[0].EndDate);
                Assert.Equal(new DateTime(2023, 7, 1), years[1].StartDate);
                Assert.Equal(24, Children(context, id).Count);
                Assert.All(context.Documents.Where(d => d.ClientFk == id && d.FileName == "AFY-No-year.pdf").ToList(), d => Assert.Equal(202306, d.OperationEndMonth));
            }
        }

        [Fact]
        public void OkOnTheBoundCommandClosesTheDialogAndTheCardsChangesStoreAShortenedYear()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            int id = SaveClientWithTwoYears(container, "AFY-Ok");
            using (var context = container.Resolve<IBureauDbContext>())
            {
                bool closed = false;
                var vm = ShortenFirstYear(container, context, id);
                vm.CloseRequest += (s, e) => closed = true;
                Assert.True(vm.OkCommand.CanExecute(null));
                vm.OkCommand.Execute(null);

                Assert.True(closed && vm.OkClicked);
                // A client without operations or documents gives no question, so the answer box is
                // never consulted.
                Assert.Empty(answer.Questions);
                Assert.True(vm.ExecuteChanges()); // as the card does after OK, before its save
                context.SaveChanges();
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var years = context.FiscalYears.Where(y => y.ClientFk == id).OrderBy(y => y.StartDate).ToList();
                // The shortened end and the next year's start are both stored, showing that the
                // edit of one row carried to its neighbour.
                Assert.Equal(new DateTime(2023, 3, 31), years[0].EndDate);
                Assert.Equal(new DateTime(2023, 4, 1), years[1].StartDate);
            }
        }

        [Fact]
        public void YearsMovedForwardWithTheMoveDialogTakeTheirOperationsWithTheirCheckpointsAlong()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            int id = SaveClientWithMonthlyOperationAndDocuments(container, "AFY-Move");
            answer.Result = DialogProvider.MessageBox.OkCancelDialogResult.Ok;
            int july;
            List<int> checkPoints;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var vm = OpenAsTheCard(container, context, id);
                // The child ending 202307 belongs to the second year before the move. Its id and
                // checkpoint ids are kept to find it after the save.
                var operation = Children(context, id).Single(o => o.EndMonth == 202307);
                july = operation.Id;
                checkPoints = operation.CheckPoints.Select(c => c.Id).OrderBy(c => c).ToList();
                Assert.NotEmpty(checkPoints);
                // the second year to the calendar year: it starts 2024-01-01, the first ends 2023-12-31
                moveDialog.Choose = move =>
                {
                    // Single fails unless exactly one offered type has Id 1.
                    move.SelectedFiscalYearType = move.FiscalYearTypes.Single(t => t.Id == 1);
                    // FiscalYears.Last() is the second year, so only that year is moved.
                    move.FromFiscalYear = move.ToFiscalYear = move.FiscalYears.Last();
                };
                // The dialog opens through the swapped default dialog, so MoveDialog.Intercept
                // runs Choose and presses the move dialog's OK.
                vm.MoveYearsCommand.Execute(null);
                vm.OkCommand.Execute(null);

                Assert.True(vm.OkClicked);
                // One question is asked, but it does not announce removing operations: moved
                // operations are kept, not deleted.
                Assert.DoesNotContain(ResourcesClientModule.Operations_And_Checkpoints_Will_Be_Removed, Assert.Single(answer.Questions));
                Assert.True(vm.ExecuteChanges());
                context.SaveChanges();
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var years = context.FiscalYears.Where(y => y.ClientFk == id).OrderBy(y => y.StartDate).ToList();
                Assert.Equal(new DateTime(2023, 12, 31), years[0].EndDate);
                var moved = Children(context, id).Single(o => o.Id == july);
                // The first year now ends 2023-12-31, so July 2023 lies inside it, and both the
                // child and its template point to that year.
                Assert.Equal(years[0].Id, moved.FiscalYearFk);
                Assert.Equal(years[0].Id, moved.OperationTemplate.FiscalYearFk);
                // 13 puts July after the first year's 12 original children.
                Assert.Equal(13, moved.OrderAsChild);
                Assert.Equal(checkPoints, moved.CheckPoints.Select(c => c.Id).OrderBy(c => c));
                // The total stays 24, so the move deleted and created no child.
                Assert.Equal(24, Children(context, id).Count);
            }
        }

        [Fact]
        public void RemovingAYearTakesItsYearFoldersAlongAndSaves()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            int id = SaveClientWithTwoYears(container, "AFY-Remove");
            List<int> folders;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var vm = OpenAsTheCard(container, context, id);
                var row = vm.FiscalYearRowsB.Value[0];
                // The year's document folders are read before removal; NotEmpty proves the test
                // does not pass on a year without folders.
                folders = context.DocumentNodes.Where(n => n.FiscalYearFk == row.FiscalYear.Id).Select(n => n.Id).ToList();
                Assert.NotEmpty(folders);
                // The row is removed before OK; the removal reaches the database only through
                // ExecuteChanges and SaveChanges.
                row.RemoveCommand.Execute(null);
                vm.OkCommand.Execute(null);

                Assert.True(vm.ExecuteChanges());
                context.SaveChanges();
            }

            using (var context = container.Resolve<IBureauDbContext>())
            {
                // Single shows that only the second year, starting 2023-07-01, is left.
                Assert.Equal(new DateTime(2023, 7, 1), context.FiscalYears.Single(y => y.ClientFk == id).StartDate);
                Assert.False(context.DocumentNodes.Any(n => folders.Contains(n.Id)));
            }
        }

        [Fact]
        public void AYearWhoseFoldersHoldDocumentsIsNotRemoved()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            int id = SaveClientWithMonthlyOperationAndDocuments(container, "AFY-Kept");
            using (var context = container.Resolve<IBureauDbContext>())
            {
                var vm = OpenAsTheCard(container, context, id);
                // The first year's folder holds the two seeded documents, so this removal is
                // refused.
                vm.FiscalYearRowsB.Value[0].RemoveCommand.Execute(null);

                Assert.Equal(2, vm.FiscalYearRowsB.Value.Count);
                // The refusal is reported through the OK message box, which KeptOkBox records
                // instead of showing.
                Assert.Equal(ResourcesClientModule.There_Are_Files_In_This_FiscalYear_Therefore_It_Can_Not_Removed, Assert.Single(shown.Messages));
            }
        }

        /// <summary>Keeps the messages shown with the OK message box.</summary>
        private sealed class KeptOkBox : DialogProvider.MessageBox.MessageBox_Ok
        {
            public readonly List<string> Messages = new List<string>();

            /// <summary>
            /// Records the message and returns without showing anything; title, icon and line mode
            /// are ignored.
            /// </summary>
            public override void Show(string message, string title = null, DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None, bool isMessageMultiLine = false)
            {
                Messages.Add(message);
            }
        }

        /// <summary>Instead of the move dialog's window: makes the test's choice and presses OK.</summary>
        private sealed class MoveDialog : IInterceptor
        {
            /// <summary>
            /// Must be set before any call reaches Intercept; a null Choose throws there.
            /// </summary>
            public Action<MoveFiscalYearsVM> Choose;

            public void Intercept(IInvocation invocation)
            {
                // Every proxied call is taken to carry the move view model as its first argument;
                // any other argument makes this cast throw.
                var move = (MoveFiscalYearsVM)invocation.Arguments[0];
                Choose(move);
                // The proxy has no target, so this is the whole call: pressing OK on the chosen
                // move stands in for the user's answer.
                move.OkCommand.Execute(null);
            }
        }

        /// <summary>Answers the OK/Cancel message as the test says and keeps the questions asked.</summary>
        private sealed class AnsweringOkCancelBox : DialogProvider.MessageBox.MessageBox_OkCancel
        {
            public readonly List<string> Questions = new List<string>();
            /// <summary>
            /// Until a test sets it, this holds the enum's default value, so tests that expect a
            /// question set it first.
            /// </summary>
            public DialogProvider.MessageBox.OkCancelDialogResult Result;

            /// <summary>
            /// Every question gets the same Result, whatever the default answer or icon given.
            /// </summary>
            public override DialogProvider.MessageBox.OkCancelDialogResult Show(string message, string title = null,
                DialogProvider.MessageBox.OkCancelDialogResult defaultResult = DialogProvider.MessageBox.OkCancelDialogResult.Ok,
                DialogServiceIconEnum messageBoxIconEnum = DialogServiceIconEnum.None)
            {
                Questions.Add(message);
                return Result;
            }
        }
    }
}
