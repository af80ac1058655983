/*
 * Runs the client module's group-change tasks against the shared bureau database and checks what
 * each task writes back. Each test calls Setup to seed its own administrator, client, operation
 * type and 2024 fiscal year, then resolves tasks from a child Unity container in which the host
 * services and integration checks are mocks. A task runs against a SelectedClientVM that points at
 * the seeded client. Afterwards, Tagged reads the status the task left on that view model, and
 * Operations or a fresh context reads the stored rows. Task calls go through InSweden, so they run
 * under the sv-SE culture, and the previous culture is restored afterwards. Internal
 * implementations and view-model members are reached by name, through Register and reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Integrations;
using Cyvevia.Bureau.Base.Integrations.Impl;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Data.Impl;
using Cyvevia.Bureau.Base.Modules.GuidModule.Services;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Model.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.Model;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ActiveCheckPoint.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.AddNewOperation.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.ChangeResponsibleAdministrator.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The group change's operation tasks (012) over the bureau database: add and remove an
    /// operation type, close operations, set start and end dates on the selected clients. The
    /// tasks are joined as UnityForClientGroup registers them; the host's application services,
    /// the document repository and the TimeView helper are test doubles.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleGroupChangeTests
    {
        /// <summary>
        /// The year every task is told to work in. Setup also uses its start and end dates as the
        /// bounds of the seeded FiscalYear, so Year2024 and that row cover the same period.
        /// </summary>
        private static readonly EndYear Year2024 = new EndYear { DisplayText = "2024", StartDate = new DateTime(2024, 1, 1), EndDate = new DateTime(2024, 12, 31) };

        /// <summary>
        /// Ids of the rows that Setup seeds. They are filled only after SaveChanges and read by the
        /// helpers and assertions. xUnit creates a new class instance for each test, so every test
        /// sees its own ids.
        /// </summary>
        private int adminId, clientId, operationTypeId;

        /// <summary>
        /// Seeds the rows and builds the test container; call it before any helper that reads the
        /// id fields. Each flag in operationsClosed adds one Operation of the seeded type in the
        /// 2024 year, with IsClosed set from the flag. No flags gives no operations. For example,
        /// Setup(false, true) gives one open and one closed operation.
        /// </summary>
        private ISetupConfigurator Setup(params bool[] operationsClosed)
        {
            // The seeding context is disposed before any task runs, so tasks and assertions read
            // the rows through their own contexts and see only what was saved.
            var root = UnityForData.Mgr.GetDecoratedContainer();
            using (var context = root.Resolve<IBureauDbContext>())
            {
                // New people are added on every run and never deleted here, so every later query
                // filters on the stored ids rather than on names.
                var admin = new Person { IsAdministrator = true, IsActiveAdministrator = true, FirstName = "Group", LastName = "Admin" };
                var client = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, FirstName = "Group", LastName = "Client" };
                context.People.Add(admin);
                context.People.Add(client);
                // The Guid suffix gives each run a distinct type name while rows from earlier runs
                // remain in the same database.
                var type = new OperationType { Name = "Bokslut " + Guid.NewGuid(), IsActive = true, Order = 1, OperationPeriodTypeFk = 1 };
                context.OperationTypes.Add(type);
                // The year is attached through the client's collection and the client is set on
                // it, so it is saved together with the new client.
                var year = new FiscalYear { FiscalYearTypeFk = 1, StartDate = Year2024.StartDate, EndDate = Year2024.EndDate, Client = client };
                client.FiscalYears.Add(year);
                // Every operation starts on 1 January 2024, inside Year2024. Only IsClosed differs
                // between the seeded operations.
                foreach (var closed in operationsClosed)
                    context.OperationBases.Add(new Operation { OperationType = type, FiscalYear = year, Client = client, IsClosed = closed, StartDate = new DateTime(2024, 1, 1) });
                // SaveChanges assigns the database ids that are copied into the fields just below.
                context.SaveChanges();
                adminId = admin.Id;
                clientId = client.Id;
                operationTypeId = type.Id;
            }

            // A child container keeps this test's registrations away from the root. Anything not
            // registered here is still resolved from the root.
            var container = root.CreateChildContainer();
            var configurator = new SetupConfigurator(container);
            var appServices = new Mock<IAppServices>();
            // Tasks that record who made a change see the seeded administrator. Tests compare
            // ClosedBy, AdministratorFk, LastCopyTimesBy and IsClientActiveChangedBy against
            // adminId.
            appServices.Setup(x => x.ActiveAdministratorId).Returns(adminId);
            var folders = new Mock<IDocumentFolderFacade>();
            // Any repository path counts as accessible, for any context.
            folders.Setup(x => x.CheckRepositoryIsAccessible(It.IsAny<IBureauDbContext>(), It.IsAny<string>())).Returns(true);
            var integration = new Mock<IOperationIntegrationHelper>();
            string none;
            // Every operation base may have IsClosed changed. The out variable exists only to
            // complete the call signature in the setup expression.
            integration.Setup(x => x.CanChangeIsClosedForOperationBase(It.IsAny<OperationBase>(), out none)).Returns(true);
            // The configurator is registered in its own container, so any task that resolves
            // ISetupConfigurator gets this same instance and container.
            container.RegisterInstance<ISetupConfigurator>(configurator);
            container.RegisterInstance(appServices.Object);
            container.RegisterInstance(folders.Object);
            container.RegisterInstance(integration.Object);
            // A bare mock, so each of its members returns its default value.
            container.RegisterInstance(new Mock<IIsAuthorizedToModifyOperationsTask>().Object);
            container.RegisterType<IClientDataFacade, ClientDataFacade>();
            container.RegisterType<IMonitoredSaveTask, MonitoredSaveTask>();
            container.RegisterType<IGetOperationBaseTypeTask, GetOperationBaseTypeTask>();
            container.RegisterType<IGetMatchesForChangeTask, GetMatchesForChangeTask>();
            container.RegisterType<IGetYearIfExistsTask, GetYearIfExistsTask>();
            // These task interfaces have internal implementations, so Register finds each one by
            // name in the interface's assembly.
            Register<IAuthorizationForClientModificationTask>(container, "AuthorizationForClientModificationTask");
            Register<IApplyOperationChangesTask>(container, "ApplyOperationChangesTask");
            Register<IAddNewOperationTask>(container, "AddNewOperationTask");
            Register<IRemoveOperationTask>(container, "RemoveOperationTask");
            Register<ISetStatusTask>(container, "SetStatusTask");
            Register<ISetStartDateTask>(container, "SetStartDateTask");
            Register<ISetEndDateTask>(container, "SetEndDateTask");
            Register<IChangeResponsibleAdministratorTask>(container, "ChangeResponsibleAdministratorTask");
            Register<ISetCoWorkerTask>(container, "SetCoWorkerTask");
            return configurator;
        }

        /// <summary>The module's tasks are internal; they are mapped by name as its registration does.</summary>
        private static void Register<TFrom>(IUnityContainer container, string name)
        {
            // Builds the name as the interface's namespace plus ".Impl." plus the given name. For
            // ISetStatusTask in ...SetStatus.Model.Tasks this gives
            // ...SetStatus.Model.Tasks.Impl.SetStatusTask. The true argument makes a wrong name
            // throw here, at registration, rather than later when the task is resolved.
            var type = typeof(TFrom).Assembly.GetType(typeof(TFrom).Namespace + ".Impl." + name, true);
            // No lifetime manager is given, so Unity builds a new instance on every Resolve.
            container.RegisterType(typeof(TFrom), type);
        }

        /// <summary>
        /// Returns a new view model on each call, because a task writes its outcome status and
        /// comment onto the view model it receives. Tests that check more than one outcome use one
        /// view model per call.
        /// </summary>
        private ISelectedClientVM Selected(ISetupConfigurator configurator)
        {
            var vm = new SelectedClientVM(configurator);
            vm.ClientIdB.Value = clientId;
            return vm;
        }

        /// <summary>
        /// Loads the seeded type in a short-lived context. The wrapper is used after that context
        /// is disposed.
        /// </summary>
        private OperationBaseTypeWrapper Wrapper()
        {
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                return new OperationBaseTypeWrapper(context.OperationTypes.Single(x => x.Id == operationTypeId));
        }

        /// <summary>
        /// Reads only rows of the Operation subtype for the seeded client, through a fresh context,
        /// so it reflects exactly what the tasks saved.
        /// </summary>
        private List<Operation> Operations()
        {
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                return context.OperationBases.OfType<Operation>().Where(x => x.ClientFk == clientId).ToList();
        }

        /// <summary>
        /// The failure message carries the actual status and the task's comment, so a failing test
        /// shows why the client was tagged as it was.
        /// </summary>
        private static void Tagged(ClientMultiChangeStatusEnum expected, ISelectedClientVM selected)
        {
            Assert.True(selected.MultiChangeStatusB.Value == expected, selected.MultiChangeStatusB.Value + ": " + selected.CommentB.Value);
        }

        /// <summary>
        /// Saves the current culture name, switches to sv-SE and restores the saved culture in
        /// finally, even when the action throws. The action must return a value, which is why the
        /// callers' lambdas end with return 0.
        /// </summary>
        private static T InSweden<T>(Func<T> action)
        {
            var culture = ThreadCurrentCulturesHelper.CultureName;
            ThreadCurrentCulturesHelper.SetCultures("sv-SE");
            try { return action(); }
            finally { ThreadCurrentCulturesHelper.SetCultures(culture); }
        }

        /// <summary>
        /// No operations are seeded. The first Do creates the type's operation, and the second Do
        /// for the same client and type finds it and leaves the client Ignored.
        /// </summary>
        [Fact]
        public void AddingAnOperationTypeCreatesItInTheClientsYearOnceAndIgnoresTheClientTheSecondTime()
        {
            var configurator = Setup();
            // The same task instance is reused for both calls, and each call gets its own view
            // model to tag.
            var task = configurator.Resolve<IAddNewOperationTask>();
            var first = Selected(configurator);
            var second = Selected(configurator);

            InSweden(() =>
            {
                List<IntegrationCheckingResultEntity> guids;
                // The integration results returned through guids are not checked in these task
                // tests.
                task.Do(Year2024, first, operationTypeId, out guids);
                task.Do(Year2024, second, operationTypeId, out guids);
                return 0;
            });

            Tagged(ClientMultiChangeStatusEnum.Succeeded, first);
            Tagged(ClientMultiChangeStatusEnum.Ignored, second);
            // Single fails if the second call added a further operation of this kind. Only
            // operations with no template are counted.
            var operation = Assert.Single(Operations(), x => x.OperationTemplateFk == null);
            Assert.Equal(operationTypeId, operation.OperationTypeFk);
            // The new operation is stored with a fiscal year, the one seeded for Year2024.
            Assert.NotNull(operation.FiscalYearFk);
        }

        [Fact]
        public void RemovingOpenOperationsLeavesTheClosedOneOfTheType()
        {
            // One open and one closed operation of the type are seeded.
            var configurator = Setup(false, true);
            var selected = Selected(configurator);

            InSweden(() =>
            {
                List<IntegrationCheckingResultEntity> guids;
                // The Open filter limits removal to open operations, so the closed one must
                // survive as the only row left.
                configurator.Resolve<IRemoveOperationTask>().Do(Year2024, selected, operationTypeId, CurrentOperationStatusEnum.Open, out guids);
                return 0;
            });

            Tagged(ClientMultiChangeStatusEnum.Succeeded, selected);
            // The remaining row must be the closed one.
            Assert.True(Assert.Single(Operations()).IsClosed);
        }

        [Fact]
        public void ClosingOperationsClosesTheOpenOneInTheNameOfTheActiveAdministrator()
        {
            // Seeds a single open operation for the status change.
            var configurator = Setup(false);
            var selected = Selected(configurator);

            InSweden(() =>
            {
                List<IntegrationCheckingResultEntity> guids;
                // The true argument is the new closed state. The wrapper identifies the operation
                // type to change.
                configurator.Resolve<ISetStatusTask>().Do(Year2024, selected, Wrapper(), true, out guids);
                return 0;
            });

            Tagged(ClientMultiChangeStatusEnum.Succeeded, selected);
            var operation = Assert.Single(Operations());
            Assert.True(operation.IsClosed);
            // ClosedBy holds the id returned by the mocked ActiveAdministratorId.
            Assert.Equal(adminId, operation.ClosedBy);
        }

        [Fact]
        public void DatesAreSetOnTheMatchingOperationsAndAnEndDateBeforeTheStartFailsTheClientUnsaved()
        {
            // Uses one operation starting on 1 January 2024 and three separate view models, one
            // for each Do call, so each outcome can be checked on its own.
            var configurator = Setup(false);
            var start = Selected(configurator);
            var badEnd = Selected(configurator);
            var end = Selected(configurator);

            InSweden(() =>
            {
                List<IntegrationCheckingResultEntity> guids;
                // Moves the start to 1 March 2024. The All filter includes the operation whatever
                // its closed state.
                configurator.Resolve<ISetStartDateTask>().Do(Year2024, start, Wrapper(), CurrentOperationStatusEnum.All, new DateTime(2024, 3, 1), out guids);
                // 1 February 2024 is before the new start of 1 March, so this client must be
                // tagged Failed. The empty month list is passed as is.
                configurator.Resolve<ISetEndDateTask>().Do(Year2024, badEnd, Wrapper(), CurrentOperationStatusEnum.All, new DateTime(2024, 2, 1), new List<MonthEnum>(), out guids);
                return 0;
            });
            Tagged(ClientMultiChangeStatusEnum.Succeeded, start);
            Tagged(ClientMultiChangeStatusEnum.Failed, badEnd);
            // EndDate is still null, so the failed client's change was not saved.
            Assert.Null(Assert.Single(Operations()).EndDate);

            InSweden(() =>
            {
                List<IntegrationCheckingResultEntity> guids;
                // 30 June 2024 is after the 1 March start, so this end date is accepted and
                // stored.
                configurator.Resolve<ISetEndDateTask>().Do(Year2024, end, Wrapper(), CurrentOperationStatusEnum.All, new DateTime(2024, 6, 30), new List<MonthEnum>(), out guids);
                return 0;
            });
            var operation = Assert.Single(Operations());
            // The start date from the first call is kept through the later end-date calls.
            Assert.Equal(new DateTime(2024, 3, 1), operation.StartDate);
            Assert.Equal(new DateTime(2024, 6, 30), operation.EndDate);
        }

        [Fact]
        public void TheResponsibleAdministratorIsSetOnTheOpenOperationsOnly()
        {
            // One open and one closed operation are seeded so that the Open filter has something
            // to exclude.
            var configurator = Setup(false, true);
            var selected = Selected(configurator);

            InSweden(() =>
            {
                List<IntegrationCheckingResultEntity> guids;
                // Makes the seeded administrator responsible, limited to open operations.
                configurator.Resolve<IChangeResponsibleAdministratorTask>().Do(Year2024, selected, Wrapper(), CurrentOperationStatusEnum.Open, adminId, out guids);
                return 0;
            });

            Tagged(ClientMultiChangeStatusEnum.Succeeded, selected);
            var operations = Operations();
            Assert.Equal(adminId, operations.Single(x => !x.IsClosed).AdministratorFk);
            // The closed operation keeps the null administrator it was seeded with.
            Assert.Null(operations.Single(x => x.IsClosed).AdministratorFk);
        }

        [Fact]
        public void ACoWorkerIsAddedOnceAndRemovedAgain()
        {
            var configurator = Setup(false);
            var task = configurator.Resolve<ISetCoWorkerTask>();
            // The single seeded operation's id is read before the task runs, so co-worker rows can
            // be counted for it.
            var operationId = Assert.Single(Operations()).Id;
            // Counts stored co-worker rows for this administrator and operation, using a new
            // context on each call so that it sees saved changes.
            Func<int> coWorkers = () =>
            {
                using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                    return context.CoWorkers.Count(x => x.AdministratorFk == adminId && x.OperationBaseFk == operationId);
            };

            InSweden(() =>
            {
                // Adds the same administrator twice, each time with a new view model. The count of
                // 1 below shows the second Add creates no duplicate row.
                task.Do(Year2024, Selected(configurator), Wrapper(), CurrentOperationStatusEnum.All, CoWorkerTaskActionEnum.Add, new List<int> { adminId });
                task.Do(Year2024, Selected(configurator), Wrapper(), CurrentOperationStatusEnum.All, CoWorkerTaskActionEnum.Add, new List<int> { adminId });
                return 0;
            });
            Assert.Equal(1, coWorkers());

            InSweden(() =>
            {
                // Removing the administrator must bring the count back to zero.
                task.Do(Year2024, Selected(configurator), Wrapper(), CurrentOperationStatusEnum.All, CoWorkerTaskActionEnum.Remove, new List<int> { adminId });
                return 0;
            });
            Assert.Equal(0, coWorkers());
        }

        [Fact]
        public void ApplyingTheActiveFieldDeactivatesTheClientAndRecordsWhenAndByWhom()
        {
            // The client is seeded without operations; this test changes client data rather than
            // operations.
            var configurator = Setup();
            var container = configurator.Container;
            var integration = new Mock<IIntegrationDataFacade>();
            var checking = new List<IntegrationCheckingEntity>();
            // Allows every client create or update and returns an empty list of integration
            // messages.
            integration.Setup(x => x.CanCreateOrUpdateClient(It.IsAny<Person>(), out checking)).Returns(true);
            container.RegisterInstance(integration.Object);
            var guidService = new Mock<IEntityGuidService>();
            // The client's guid is returned by the mock. It must come back as the only entry in
            // guids after a real run.
            guidService.Setup(x => x.Get(GuidEntity.Person, clientId)).Returns("client-guid");
            container.RegisterInstance(guidService.Object);
            // The editor setup task, the apply task and the simple-values editor are internal, so
            // they are registered by name.
            Register<ISetupFieldEditorsTask>(container, "SetupFieldEditorsTask");
            Register<IApplyChangesTask>(container, "ApplyChangesTask");
            Register<ISimpleValuesEditorVM>(container, "SimpleValuesEditorVM");

            // Picks the editor whose label equals the client module's Active resource text from
            // the initial editors.
            var active = configurator.Resolve<ISetupFieldEditorsTask>().GetInitialValues().OfType<ISimpleValuesEditorVM>().First(x => x.TextB.Value == ResourcesClientModule.Active);
            // Only the second value is set here. The assertions show the client ends inactive,
            // with this date stored as the change date.
            active.Values[1] = new DateTime(2024, 5, 1);
            var selected = Selected(configurator);
            List<IntegrationCheckingResultEntity> guids;
            // false means a real run, so the change is saved and the client's guid is reported.
            configurator.Resolve<IApplyChangesTask>().Do(selected, new List<IEditorVM> { active }, false, out guids);

            Tagged(ClientMultiChangeStatusEnum.Succeeded, selected);
            Assert.Equal("client-guid", Assert.Single(guids).Guid);
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                var client = context.People.Single(x => x.Id == clientId);
                Assert.False(client.IsActiveClient);
                Assert.Equal(new DateTime(2024, 5, 1), client.IsClientActiveChangedOn);
                // The change is recorded as made by the administrator that the mocked app services
                // report as active.
                Assert.Equal(adminId, client.IsClientActiveChangedBy);
            }
        }

        [Fact]
        public void ATestRunOfTheClientDataChangeLeavesTheClientActiveWhenTheIntegrationsAnswerWithMessages()
        {
            var configurator = Setup();
            var container = configurator.Container;
            var integration = new Mock<IIntegrationDataFacade>();
            // The integration answers with one message for the TimeView extension while still
            // allowing the update.
            var checking = new List<IntegrationCheckingEntity> { new IntegrationCheckingEntity(BureauIntegrationExtensionEnum.TimeView, new List<string> { "Not time-tracked" }) };
            integration.Setup(x => x.CanCreateOrUpdateClient(It.IsAny<Person>(), out checking)).Returns(true);
            container.RegisterInstance(integration.Object);
            Register<IApplyChangesTask>(container, "ApplyChangesTask");

            var selected = Selected(configurator);
            List<IntegrationCheckingResultEntity> guids;
            // Runs as a test run (true) with no editors, so there is no change to store.
            configurator.Resolve<IApplyChangesTask>().Do(selected, new List<IEditorVM>(), true, out guids);

            Tagged(ClientMultiChangeStatusEnum.Succeeded, selected);
            // A test run reports no guids, even though the integration returned a message.
            Assert.Empty(guids);
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                Assert.True(context.People.Single(x => x.Id == clientId).IsActiveClient);
        }

        [Fact]
        public void DeactivatingACheckPointForAMonthlyTypeReachesTheMonthsOfThePreviousYear()
        {
            // Setup seeds no operations; the operation with the check point is added below.
            var configurator = Setup();
            int checkPointTypeId, checkPointId;
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                var client = context.People.Single(x => x.Id == clientId);
                var type = context.OperationTypes.Single(x => x.Id == operationTypeId);
                // EndMonth 202311 and a start in November 2023 place this operation in the year
                // before Year2024, although it is attached to the seeded 2024 fiscal year.
                var operation = new Operation { OperationType = type, FiscalYear = client.FiscalYears.Single(), Client = client, EndMonth = 202311, StartDate = new DateTime(2023, 11, 1) };
                // The check point type is new, uniquely named and tied to the seeded operation
                // type. The check point itself starts active.
                var checkPoint = new CheckPoint { CheckPointType = new CheckPointType { Name = "Afstemt " + Guid.NewGuid(), Order = 1, OperationType = type }, IsActive = true };
                operation.CheckPoints.Add(checkPoint);
                context.OperationBases.Add(operation);
                context.SaveChanges();
                // Both ids exist only after SaveChanges. The activator mock below needs the type
                // id, and the final assertion needs the check point id.
                checkPointTypeId = checkPoint.CheckPointTypeFk;
                checkPointId = checkPoint.Id;
            }
            // Stands in for one activator row in the view. It is marked as a check point and to be
            // processed, for the seeded type and check point type, with end month 3.
            var activator = new Mock<ICheckPointTypeActivatorVM>();
            activator.Setup(x => x.IsCheckPointB).Returns(new BoundProperty<bool> { Value = true });
            activator.Setup(x => x.ProcessB).Returns(new BoundProperty<bool> { Value = true });
            activator.Setup(x => x.OperationTypeId).Returns(operationTypeId);
            activator.Setup(x => x.EndMonth).Returns(3);
            activator.Setup(x => x.CheckPointTypeFk).Returns(checkPointTypeId);
            Register<IActiveCheckPointTask>(configurator.Container, "ActiveCheckPointTask");

            var selected = Selected(configurator);
            // The other arguments are passed as given. The test only checks that this check point,
            // in the previous year's month, ends up inactive.
            configurator.Resolve<IActiveCheckPointTask>().Do(Year2024, selected, operationTypeId, 1, false, new List<ICheckPointTypeActivatorVM> { activator.Object }, false);

            Tagged(ClientMultiChangeStatusEnum.Succeeded, selected);
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                Assert.False(context.OperationBases.OfType<CheckPoint>().Single(x => x.Id == checkPointId).IsActive);
        }

        [Fact]
        public void ClosingAnInactiveCheckPointIsRefusedWithItsReasonShown()
        {
            // A bare container holding only a mock integration facade is enough to construct the
            // helper.
            var container = new UnityContainer();
            container.RegisterInstance(new Mock<IIntegrationDataFacade>().Object);
            var helper = new OperationIntegrationHelper(new SetupConfigurator(container));
            // The private static ok field holds the message box used for OK dialogs. Swapping in a
            // mock keeps a real dialog from opening and lets the test see what was shown.
            var okBox = typeof(DialogProvider.MessageBox).GetField("ok", BindingFlags.NonPublic | BindingFlags.Static);
            var okBoxBefore = okBox.GetValue(null);
            var shown = new Mock<DialogProvider.MessageBox.MessageBox_Ok>();
            okBox.SetValue(null, shown.Object);
            try
            {
                // A check point that is not active may not have its closed state changed, so the
                // call returns false.
                Assert.False(helper.CanChangeIsClosedForOperationBaseShowError(new CheckPoint { IsActive = false }));
                // The message shown must be the base resource text for an inactive check point.
                // Title, icon and flag may be any value.
                shown.Verify(x => x.Show(ResourcesBureauBase.Error_Cant_Change_Closed_For_Inactive_Checkpoint, It.IsAny<string>(), It.IsAny<DialogServiceIconEnum>(), It.IsAny<bool>()));
            }
            finally
            {
                // The original box is put back even if an assertion fails, so the static field
                // does not leak into other tests.
                okBox.SetValue(null, okBoxBefore);
            }
        }

        [Fact]
        public void ACopyOfTimesTheIntegrationRefusesFailsTheClient()
        {
            // Seeds a time-tracked client and type with operations in 2024 and 2025, as in the
            // next test. The only difference is that the integration refuses the copy.
            var configurator = Setup();
            var container = configurator.Container;
            string fromGuid = Guid.NewGuid().ToString(), toGuid = Guid.NewGuid().ToString();
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                var client = context.People.Single(x => x.Id == clientId);
                client.IsTimeTracked = true;
                var type = context.OperationTypes.Single(x => x.Id == operationTypeId);
                type.IsTimeTracked = true;
                var year = client.FiscalYears.Single();
                var next = new FiscalYear { FiscalYearTypeFk = 1, StartDate = new DateTime(2025, 1, 1), EndDate = new DateTime(2025, 12, 31), Client = client };
                client.FiscalYears.Add(next);
                // The source operation in 2024 and the target in 2025 have distinct Guid
                // identifiers. Those identifiers link them to the integration's times.
                context.OperationBases.Add(new Operation { OperationType = type, FiscalYear = year, Client = client, GuidIdentifier = fromGuid, StartDate = new DateTime(2024, 1, 1) });
                context.OperationBases.Add(new Operation { OperationType = type, FiscalYear = next, Client = client, GuidIdentifier = toGuid, StartDate = new DateTime(2025, 1, 1) });
                context.SaveChanges();
            }
            var integration = new Mock<IIntegrationDataFacade>();
            var times = new List<OperationTimesInfo> { new OperationTimesInfo { GuidIdentifier = fromGuid, OperationName = "2024", EstimatedHours = 8 } };
            // The setup matches only when the dates are exactly 1 January to 31 December 2024, the
            // source year. It returns the source operation with 8 estimated hours through the out
            // argument.
            integration.Setup(x => x.GetAllClientOperationsWithTimes(It.IsAny<string>(), new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), out times)).Returns(new IntegrationActionResultEntities());
            // A single Error result from TimeView is what the copy returns.
            var refused = new IntegrationActionResultEntities { new IntegrationActionResultEntity(BureauIntegrationExtensionEnum.TimeView, BureauIntegrationResultEnum.Error, "Task is closed") };
            // Matches any operation guids and dates, but only when the last argument is true.
            integration.Setup(x => x.CopyTimesForPlanning(It.IsAny<Guid>(), It.IsAny<Guid>(), It.IsAny<DateTime>(), It.IsAny<DateTime>(), true)).Returns(refused);
            var planned = new List<OperationTimesInfo>();
            // No planned times are reported for the target year.
            integration.Setup(x => x.GetClientOperationTimes(It.IsAny<string>(), It.IsAny<DateTime?>(), It.IsAny<DateTime?>(), out planned)).Returns(new IntegrationActionResultEntities());
            container.RegisterInstance(integration.Object);
            container.RegisterInstance(new Mock<IEntityGuidService>().Object);
            // The TimeView facades, the guid service and the closed-info service are registered as
            // bare mocks, so the copy task can be resolved.
            container.RegisterInstance(new Mock<Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.ITimeViewOfficeIntegrationFacade>().Object);
            container.RegisterInstance(new Mock<Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.ITimeViewClientOperationIntegrationFacade>().Object);
            container.RegisterInstance(new Mock<IOperationBaseClosedInfoService>().Object);
            Register<ICopyTimesTask>(container, "CopyTimesTask");

            var selected = Selected(configurator);
            List<IntegrationCheckingResultEntity> guids;
            // Copies into the 2025 year on behalf of the seeded administrator. The same
            // integration mock is passed in directly and is also registered in the container.
            configurator.Resolve<ICopyTimesTask>().Do(integration.Object, selected, false, new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), true, adminId, false, out guids);

            // The refused copy must tag the client Failed.
            Tagged(ClientMultiChangeStatusEnum.Failed, selected);
        }

        [Fact]
        public void CopyingTimesCopiesEachTimeTrackedAssignmentIntoTheSameTypeOfTheFollowingYear()
        {
            // Seeds a time-tracked client and type, one operation in 2024 and one in the following
            // year, each with its own Guid identifier.
            var configurator = Setup();
            var container = configurator.Container;
            string fromGuid = Guid.NewGuid().ToString(), toGuid = Guid.NewGuid().ToString();
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                var client = context.People.Single(x => x.Id == clientId);
                client.IsTimeTracked = true;
                var type = context.OperationTypes.Single(x => x.Id == operationTypeId);
                type.IsTimeTracked = true;
                var year = client.FiscalYears.Single();
                var next = new FiscalYear { FiscalYearTypeFk = 1, StartDate = new DateTime(2025, 1, 1), EndDate = new DateTime(2025, 12, 31), Client = client };
                client.FiscalYears.Add(next);
                context.OperationBases.Add(new Operation { OperationType = type, FiscalYear = year, Client = client, GuidIdentifier = fromGuid, StartDate = new DateTime(2024, 1, 1) });
                context.OperationBases.Add(new Operation { OperationType = type, FiscalYear = next, Client = client, GuidIdentifier = toGuid, StartDate = new DateTime(2025, 1, 1) });
                context.SaveChanges();
            }
            var integration = new Mock<IIntegrationDataFacade>();
            var times = new List<OperationTimesInfo> { new OperationTimesInfo { GuidIdentifier = fromGuid, OperationName = "2024", EstimatedHours = 8 } };
            integration.Setup(x => x.GetAllClientOperationsWithTimes(It.IsAny<string>(), new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), out times)).Returns(new IntegrationActionResultEntities());
            // Every copy succeeds with an empty result list.
            integration.Setup(x => x.CopyTimesForPlanning(It.IsAny<Guid>(), It.IsAny<Guid>(), It.IsAny<DateTime>(), It.IsAny<DateTime>(), true)).Returns(new IntegrationActionResultEntities());
            // After the copy, the target operation reports 8 planned hours, the same as the
            // source.
            var planned = new List<OperationTimesInfo> { new OperationTimesInfo { GuidIdentifier = toGuid, OperationName = "2025", EstimatedHours = 8 } };
            integration.Setup(x => x.GetClientOperationTimes(It.IsAny<string>(), It.IsAny<DateTime?>(), It.IsAny<DateTime?>(), out planned)).Returns(new IntegrationActionResultEntities());
            container.RegisterInstance(integration.Object);
            container.RegisterInstance(new Mock<IEntityGuidService>().Object);
            container.RegisterInstance(new Mock<Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.ITimeViewOfficeIntegrationFacade>().Object);
            container.RegisterInstance(new Mock<Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.ITimeViewClientOperationIntegrationFacade>().Object);
            container.RegisterInstance(new Mock<IOperationBaseClosedInfoService>().Object);
            Register<ICopyTimesTask>(container, "CopyTimesTask");

            var selected = Selected(configurator);
            List<IntegrationCheckingResultEntity> guids;
            // Same call as in the refusal test: the 2025 target year, on behalf of the seeded
            // administrator.
            configurator.Resolve<ICopyTimesTask>().Do(integration.Object, selected, false, new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), true, adminId, false, out guids);

            Tagged(ClientMultiChangeStatusEnum.Succeeded, selected);
            // Exactly one copy, from the 2024 operation's guid to the 2025 operation's guid, over
            // the source year's bounds.
            integration.Verify(x => x.CopyTimesForPlanning(new Guid(fromGuid), new Guid(toGuid), new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), true), Times.Once());
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                Assert.Equal(adminId, context.OperationTypes.Single(x => x.Id == operationTypeId).LastCopyTimesBy);
        }

        [Fact]
        public void TheAgreementsTabListsTheClientsCurrentAgreementsAndTheExpiredOnesOnRequest()
        {
            var configurator = Setup();
            var container = configurator.Container;
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                // Two agreements starting in 2020 are added: one with no end date and one that
                // ended on 31 December 2020.
                foreach (var end in new DateTime?[] { null, new DateTime(2020, 12, 31) })
                    context.ClientAgreements.Add(new ClientAgreement { ClientFk = clientId, AdminFk = adminId, AgreementFk = 1, StartDate = new DateTime(2020, 1, 1), EndDate = end, CreatedOn = DateTime.Now, UpdatedOn = DateTime.Now, CreatedBy = adminId, UpdatedBy = adminId });
                context.SaveChanges();
            }
            // A named registration added to the unnamed one from Setup. Resolving under this name
            // also gives a ClientDataFacade.
            container.RegisterType<IClientDataFacade, ClientDataFacade>("ClientDetailVM.ClientWorkspaceContext");
            Register<IClientAgreementTabVM>(container, "ClientAgreementTabVM");
            var tracker = new UnityContainer();
            // Creates the progress tracker module's services type by its assembly-qualified name,
            // passing a separate container, and then installs its progress tracker service as the
            // static WaitCursor instance.
            Activator.CreateInstance(Type.GetType("Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Setup.Impl.ProgressTrackerModuleServices, Cyvevia.Base", true), tracker);
            Cyvevia.Base.Services.WaitCursor.Instance = tracker.Resolve<Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source.IProgressTrackerService>();
            var tab = (InnerTabTabBaseVM)configurator.Resolve<IClientAgreementTabVM>();
            // The bound list is read once by reflection. The same collection is asserted on after
            // Subject and IsShowExpired change.
            var listed = (IBoundCollection<ClientAgreementModel>)tab.GetType().GetProperty("ClientAgreementsListB").GetValue(tab);

            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                tab.Subject = context.People.Single(x => x.Id == clientId);

            // Without IsShowExpired, only the agreement with no end date is listed.
            var current = Assert.Single(listed.Value);
            Assert.Equal("Deklarationsombud", current.AgreementName);
            // The administrator name is the seeded first and last name, joined by a space.
            Assert.Equal("Group Admin", current.AdminName);
            Assert.Null(current.ClientAgreement.EndDate);

            // With expired agreements shown, the agreement that ended in 2020 is listed as well.
            tab.GetType().GetProperty("IsShowExpired").SetValue(tab, true);
            Assert.Equal(2, listed.Value.Count);
        }

        /// <summary>
        /// Moq needs a delegate type with a matching out parameter to run a callback for
        /// ApplyChange. The built-in Action types cannot declare out parameters.
        /// </summary>
        private delegate void ApplyChangeCallback(ISelectedClientVM client, bool isTestRun, out List<IntegrationCheckingResultEntity> guids);

        /// <summary>
        /// The group change host applies the change to the ticked clients only, in its background
        /// worker, counts the failed ones, and hands no change to the integration on a test run.
        /// </summary>
        [Fact]
        public void TheGroupChangeAppliesTheChangeToTheTickedClientsAndCountsTheFailedOnes()
        {
            var configurator = Setup();
            var container = configurator.Container;
            var manager = new Mock<IGroupChangeManager>();
            // The manager always allows the change.
            manager.Setup(x => x.CanApplyChange()).Returns(true);
            List<IntegrationCheckingResultEntity> none = new List<IntegrationCheckingResultEntity>();
            // Matches only test-run calls (true). The callback fills the out list and tags the
            // client Failed with the comment "no", so each processed client counts as an error.
            manager.Setup(x => x.ApplyChange(It.IsAny<ISelectedClientVM>(), true, out none))
                .Callback(new ApplyChangeCallback((ISelectedClientVM c, bool t, out List<IntegrationCheckingResultEntity> g) => { g = new List<IntegrationCheckingResultEntity>(); c.TagAsFailed("no"); }));
            var integration = new Mock<IIntegrationDataFacade>();
            container.RegisterInstance(integration.Object);
            container.RegisterInstance(new Mock<IShowDialogTask>().Object);
            // ChangeClientGroupVM is internal and sits in SelectedClientVM's namespace, so it is
            // looked up by name and built with the configurator.
            var type = typeof(SelectedClientVM).Assembly.GetType(typeof(SelectedClientVM).Namespace + ".ChangeClientGroupVM", true);
            var vm = Activator.CreateInstance(type, configurator);
            var ticked = Selected(configurator);
            // Only the ticked client should reach the manager. The unticked one must never be
            // passed to ApplyChange.
            ticked.IsSelectedB.Value = true;
            var unticked = Selected(configurator);
            unticked.IsSelectedB.Value = false;
            // As ShowDialog fills it (its dialog options are WPF types, which do not load under Mono).
            var clients = (IBoundCollection<ISelectedClientVM>)type.GetProperty("ClientsB").GetValue(vm);
            clients.Value.Add(ticked);
            clients.Value.Add(unticked);
            ((IBoundProperty<IGroupChangeManager>)type.GetProperty("ChangeManagerVMB").GetValue(vm)).Value = manager.Object;

            // With no SynchronizationContext, the worker's completion is raised on a pool thread
            // instead of being posted back to this thread. This thread is blocked in the polling
            // loop below and could not process a posted callback.
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                ((System.Windows.Input.ICommand)type.GetProperty("TestRunCommand").GetValue(vm)).Execute(null);
                var waited = System.Diagnostics.Stopwatch.StartNew();
                // CanRun is polled every 20 ms for at most 20 seconds, to wait for the run to
                // finish. If the limit passes, the run is not waited for further and the checks
                // below decide the outcome.
                while (!(bool)type.GetProperty("CanRun").GetValue(vm) && waited.ElapsedMilliseconds < 20000)
                    System.Threading.Thread.Sleep(20);
            }
            finally
            {
                // The previous context is restored even if the command throws.
                System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            }

            manager.Verify(x => x.ApplyChange(ticked, true, out none), Times.Once());
            manager.Verify(x => x.ApplyChange(unticked, It.IsAny<bool>(), out none), Times.Never());
            Tagged(ClientMultiChangeStatusEnum.Failed, ticked);
            // One failed client gives an error count of 1. The unticked client is not counted.
            Assert.Equal(1, ((IBoundProperty<int>)type.GetProperty("ErrorCountB").GetValue(vm)).Value);
            // The integration facade is never asked for its extensions during the test run.
            integration.Verify(x => x.HasExtensions(), Times.Never());
        }

        /// <summary>
        /// A new agreement document is created by opening the Dokument program on the agreement's
        /// file with the command directive of its agreement (33 gives UA002).
        /// </summary>
        [Fact]
        public void ANewAgreementDocumentOpensTheDokumentProgramWithTheAgreementsCommandDirective()
        {
            // No seeded rows are needed, so the child container is built directly instead of
            // through Setup.
            var container = UnityForData.Mgr.GetDecoratedContainer().CreateChildContainer();
            var configurator = new SetupConfigurator(container);
            var command = new Command();
            var files = new Mock<Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services.INjFileService>();
            // The command is returned only for "Dokument" and this document type. The verification
            // below expects the same instance.
            files.Setup(x => x.GetBasicSystemCommand("Dokument", DocumentTypeEnum.DokumentAgreementDokhandl)).Returns(command);
            var program = new Mock<Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.IOpenNewNjDokumentProgramTask>();
            container.RegisterInstance(files.Object);
            container.RegisterInstance(program.Object);
            container.RegisterInstance(new Mock<Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.IDocumentManagerHelper>().Object);
            container.RegisterInstance(new Mock<IDocumentFacade>().Object);
            container.RegisterInstance(new Mock<IDocumentFolderFacade>().Object);
            container.RegisterInstance(new Mock<Cyvevia.Bureau.Data.Services.DbFacades.IDocumentDbFacade>().Object);
            container.RegisterInstance(new Mock<IGetNjFileMetaData>().Object);
            var helper = new Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Model.Helpers.AgreementDokumentFileHelper(configurator, new Mock<IAppServices>().Object);
            // Path.Combine builds the node path with the platform's separator, so the expected
            // file path below matches on any OS.
            var document = new Document { FileName = "Uppdragsavtal.njd", DocumentNode = new DocumentNode { Path = System.IO.Path.Combine("Klienter", "7") } };

            // The 7 and 3 passed here are expected back as the second and fourth arguments of the
            // program call.
            helper.OpenDokumentToCreateNewOrOpenConvertedFile(33, document, null, DocumentTypeEnum.DokumentAgreementDokhandl, 7, 3);

            // The expected file path is the document node's path joined with the file name. The
            // remaining arguments are given exactly, so any other value fails the verification.
            program.Verify(x => x.Do(command, 7, null, 3, System.IO.Path.Combine("Klienter", "7", "Uppdragsavtal.njd"), null, "ClientCard.Agreement", "UA002"), Times.Once());
        }
    }
}
