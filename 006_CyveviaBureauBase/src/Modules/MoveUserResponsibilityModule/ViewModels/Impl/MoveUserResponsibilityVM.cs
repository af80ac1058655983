/*
 * View model for a dialog that hands one person's work over to another: the source person's
 * clients, activities, open operations and checkpoints, and coworker entries. Init sets the source
 * and turns on every option. The user then picks a destination, and OkCommand runs
 * MoveUserResponsibility. That method calls each Move helper on a single database context and
 * saves once at the end. If clients were moved, it then tells the integration facade about the
 * time-tracked ones. Finally it shows a result message and raises CloseRequest.
 */
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Integration.Common.Entities;

namespace Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.ViewModels.Impl
{
    public class MoveUserResponsibilityVM : IMoveUserResponsibilityVM, IOkCancelCommands, ICanRequestClose
    {
        #region Private properties
        private readonly ISetupConfigurator configurator;
        #endregion

        /// <summary>
        /// Each bound property is created through the configurator. LoggedInUserIdB is filled once
        /// here from the app services and does not change afterwards.
        /// </summary>
        public MoveUserResponsibilityVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.DestinationPersonB = configurator.Create<Person>();
            this.SourcePersonB = configurator.Create<Person>();
            this.ClientAcitivitiesResponsibilityB = configurator.Create<bool>();
            this.ClientResponsibilityB = configurator.Create<bool>();
            this.MoveOperationResponsibilityB = configurator.Create<bool>();
            this.MoveCheckpointResponsibilityB = configurator.Create<bool>();
            this.MoveCoworkersOnOperationB = configurator.Create<bool>();
            this.MoveCoworkersOnCheckpointB = configurator.Create<bool>();
            this.LoggedInUserIdB = configurator.Create<int>();
            this.LoggedInUserIdB.Value = appServices.LoggedInUserId;
            // The OK command stays disabled while CanMoveUserResponsibility returns false, so
            // MoveUserResponsibility can rely on both people being non-null.
            this.OkCommand = configurator.CreateCommand(MoveUserResponsibility, CanMoveUserResponsibility);
            this.CancelCommand = configurator.CreateCommand(CloseWindow);
        }

        #region Public Bound Properties
        public IBoundProperty<int> LoggedInUserIdB { get; set; }
        public IBoundProperty<Person> DestinationPersonB { get; set; }
        public IBoundProperty<Person> SourcePersonB { get; set; }
        public IBoundProperty<bool> ClientAcitivitiesResponsibilityB { get; set; }
        public IBoundProperty<bool> ClientResponsibilityB { get; set; }
        public IBoundProperty<bool> MoveOperationResponsibilityB { get; set; }
        public IBoundProperty<bool> MoveCheckpointResponsibilityB { get; set; }
        public IBoundProperty<bool> MoveCoworkersOnOperationB { get; set; }
        public IBoundProperty<bool> MoveCoworkersOnCheckpointB { get; set; }
        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        #endregion

        #region ICanRequestClose
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public event EventHandler CloseRequest;

        /// <summary>
        /// Raising CloseRequest asks the hosting window to close. The view model does not close
        /// anything itself.
        /// </summary>
        private void CloseWindow()
        {
            CloseRequest?.Invoke(this, new EventArgs());
        }
        #endregion

        /// <summary>
        /// Only checks that both people are chosen. Choosing the same person twice is caught later,
        /// inside MoveUserResponsibility, so the user gets a message instead of a silently disabled
        /// button.
        /// </summary>
        private bool CanMoveUserResponsibility() => this.DestinationPersonB.Value != null && this.SourcePersonB.Value != null;

        private void MoveUserResponsibility()
        {
            // People are compared by Id rather than by reference, because the two selections may
            // be separate instances of the same person.
            if (DestinationPersonB.Value.Id == SourcePersonB.Value.Id)
            {
                MessageBox.Ok.Show(ResourcesBureauBase.You_Can_Not_Select_Same_User);
                return;
            }

            // Counts categories that had matching records, not individual records. For example, if
            // only clients and checkpoints matched, the count is 2. Any non-zero count shows the
            // information message; zero shows the warning.
            int numberOfChanges = 0;
            IEnumerable<Person> movedClientsList = null;

            using (IBureauDbContext context = configurator.Resolve<IBureauDbContext>())
            {
                // MoveClients and MoveActivities run only when their option is set. The && on the
                // next line skips MoveActivities entirely when its flag is false. The four
                // operation, checkpoint and coworker helpers always run, and their flags pick
                // between moving and an alternative action instead.
                movedClientsList = ClientResponsibilityB.Value ? MoveClients(context) : null;
                numberOfChanges += movedClientsList != null && movedClientsList.Any() ? 1 : 0;
                numberOfChanges += ClientAcitivitiesResponsibilityB.Value && MoveActivities(context) ? 1 : 0;
                numberOfChanges += MoveCoworkersOnOperations(context) ? 1 : 0;
                numberOfChanges += MoveCoworkersOnCheckpoints(context) ? 1 : 0;
                numberOfChanges += MoveOperations(context) ? 1 : 0;
                numberOfChanges += MoveCheckpoints(context) ? 1 : 0;
                // Every change from the helpers is only tracked until this one SaveChanges, so the
                // whole handover is written in one call.
                context.SaveChanges();
            }
            // movedClientsList is a materialised List, so it can still be read here after the
            // context has been disposed.
            if (movedClientsList != null && movedClientsList.Any())
            {
                IIntegrationDataFacade IIdataFac = configurator.Resolve<IIntegrationDataFacade>();

                if (IIdataFac.HasExtensions())
                {
                    IIdataFac.InitializeEdit();
                    // Only the Ids of time-tracked clients among the moved ones are passed on. The
                    // calls must be bracketed by InitializeEdit and FinalizeEdit.
                    IIdataFac.UpdateClients(movedClientsList.Where(x => x.IsTimeTracked).Select(x => x.Id), true);
                    IIdataFac.FinalizeEdit();

                }
            }

            MessageBox.Ok.Show(numberOfChanges > 0 ? ResourcesBureauBase.Responsibility_Moved : ResourcesBureauBase.No_Responsibility_To_Move, messageBoxIconEnum: numberOfChanges > 0 ? DialogServiceIconEnum.Information : DialogServiceIconEnum.Warning);
            CloseWindow();
        }

        /// <summary>
        /// Every option starts as true, so by default everything is moved. The destination is left
        /// for the user to choose.
        /// </summary>
        public void Init(Person sourceUser)
        {
            this.SourcePersonB.Value = sourceUser;
            this.ClientAcitivitiesResponsibilityB.Value = true;
            this.ClientResponsibilityB.Value = true;
            this.MoveOperationResponsibilityB.Value = true;
            this.MoveCheckpointResponsibilityB.Value = true;
            this.MoveCoworkersOnOperationB.Value = true;
            this.MoveCoworkersOnCheckpointB.Value = true;
        }

        /// <summary>
        /// Runs two separate passes, one for active clients administered by the source and one for
        /// active clients managed by the source. A client that matches both passes gets both fields
        /// reassigned and appears twice in the returned list.
        /// </summary>
        private IEnumerable<Person> MoveClients(IBureauDbContext context)
        {
            List<Person> changedClientsList = new List<Person>();
            List<Person> changedClients = context.People.Where(c => c.IsActiveClient && c.AdministratorFk == this.SourcePersonB.Value.Id).ToList();
            foreach (var person in changedClients)
            {
                person.AdministratorFk = this.DestinationPersonB.Value.Id;
            }
            if (changedClients.Any())
            {
                changedClientsList.AddRange(changedClients);
            }
            changedClients = context.People.Where(c => c.IsActiveClient && c.ManagerFk == this.SourcePersonB.Value.Id).ToList();
            foreach (var person in changedClients)
            {
                person.ManagerFk = this.DestinationPersonB.Value.Id;
            }
            if (changedClients.Any())
            {
                changedClientsList.AddRange(changedClients);
            }
            return changedClientsList;
        }

        private bool MoveActivities(IBureauDbContext context)
        {
            // Loads activities whose status is not 3, whose client is active, and which list the
            // source among their administrators. The Include calls load the administrator rows and
            // the client together with the activity.
            List<Activity> activities = context.Activities.Include(x => x.ActivityAdministrator).Include(x => x.Client).Where(x => x.StatusFk != 3 && x.Client.IsActiveClient && x.ActivityAdministrator.Any(y => y.AdministratorFk == SourcePersonB.Value.Id)).ToList();
            foreach (var activity in activities)
            {
                // Single expects exactly one administrator row for the source on each activity. A
                // second such row would make it throw.
                var entityToChange = activity.ActivityAdministrator.Single(x => x.AdministratorFk == SourcePersonB.Value.Id);
                // If the destination is already an administrator of the activity, the source row
                // is removed rather than reassigned, so the destination is not listed twice.
                if (activity.ActivityAdministrator.Any(x => x.AdministratorFk == DestinationPersonB.Value.Id))
                {
                    context.ActivityAdministrators.Remove(entityToChange);
                }
                else
                {
                    entityToChange.AdministratorFk = DestinationPersonB.Value.Id;
                }
            }
            return activities.Any();
        }

        private bool MoveOperations(IBureauDbContext context)
        {
            // Open means not closed and with no end date or an end date after today's midnight.
            // DbFunctions.TruncateTime drops the time part of now on the database side. So an
            // operation ending at 00:00 today counts as ended, while one ending later today is
            // still open.
            IQueryable<OperationBase> operationsnotClosedAndNotEnded = context.OperationBases.Where(x => x.AdministratorFk == SourcePersonB.Value.Id && !x.IsClosed && (x.EndDate == null || x.EndDate > DbFunctions.TruncateTime(DateTime.Now)));
            // Keeps only Operation rows whose client is active. That filter is what makes the cast
            // to Operation in the else branch valid.
            IQueryable<OperationBase> operations = operationsnotClosedAndNotEnded.Where(x => x is Operation && ((Operation)x).Client.IsActiveClient);
            if (MoveOperationResponsibilityB.Value)
            {
                foreach (OperationBase operation in operations)
                {
                    operation.AdministratorFk = DestinationPersonB.Value.Id;
                }
            }
            else
            {
                foreach (var oper in operations)
                {
                    var operation = (Operation)oper;
                    // When the option is off, operations without a template fall back to their
                    // client's administrator, and operations that have a template are left with no
                    // administrator.
                    operation.AdministratorFk = operation.OperationTemplateFk == null ? operation.Client.AdministratorFk : (int?)null;
                }
            }

            // Any runs the query against the database again. The changes are not saved yet, so it
            // reports whether matching operations existed before this method ran.
            return operations.Any();
        }

        private bool MoveCheckpoints(IBureauDbContext context)
        {
            IQueryable<OperationBase> checkpointsnotClosedAndNotEnded = context.OperationBases.Where(x => x.AdministratorFk == SourcePersonB.Value.Id && !x.IsClosed && (x.EndDate == null || x.EndDate > DbFunctions.TruncateTime(DateTime.Now)));
            // Uses the same open filter as MoveOperations, but keeps checkpoints whose parent
            // operation's client is active.
            IQueryable<OperationBase> checkpoints = checkpointsnotClosedAndNotEnded.Where(x => x is CheckPoint && ((CheckPoint)x).Operation.Client.IsActiveClient);

            if (MoveCheckpointResponsibilityB.Value)
            {
                foreach (OperationBase operation in checkpoints)
                {
                    operation.AdministratorFk = DestinationPersonB.Value.Id;
                }
            }
            else
            {
                foreach (OperationBase operation in checkpoints)
                {
                    // When the option is off, checkpoints are not handed over; the source is just
                    // cleared from them.
                    operation.AdministratorFk = null;
                }
            }
            return checkpoints.Any();
        }

        private bool MoveCoworkersOnOperations(IBureauDbContext context)
        {
            IQueryable<OperationBase> operationsnotClosedAndNotEnded = context.OperationBases.Where(x => !x.IsClosed && (x.EndDate == null || x.EndDate > DbFunctions.TruncateTime(DateTime.Now)));
            IQueryable<OperationBase> operations = operationsnotClosedAndNotEnded.Where(x => x is Operation && ((Operation)x).Client.IsActiveClient);
            // The coworker rows come from every open operation of an active client, whoever
            // administers the operation. Only the rows that point at the source are kept.
            var coworkers = operations.SelectMany(x => x.CoWorkers).Where(x => x.AdministratorFk == SourcePersonB.Value.Id);
            if (MoveCoworkersOnOperationB.Value)
            {
                foreach (var coworker in coworkers)
                {
                    coworker.AdministratorFk = DestinationPersonB.Value.Id;
                }
            }
            else
            {
                foreach (var coworker in coworkers)
                {
                    // When the option is off, the source's coworker rows are deleted instead of
                    // being reassigned.
                    context.CoWorkers.Remove(coworker);
                }
            }
            return coworkers.Any();
        }

        private bool MoveCoworkersOnCheckpoints(IBureauDbContext context)
        {
            IQueryable<OperationBase> operationsnotClosedAndNotEnded = context.OperationBases.Where(x => !x.IsClosed && (x.EndDate == null || x.EndDate > DbFunctions.TruncateTime(DateTime.Now)));
            IQueryable<OperationBase> checkpoints = operationsnotClosedAndNotEnded.Where(x => x is CheckPoint && ((CheckPoint)x).Operation.Client.IsActiveClient);
            // Same as MoveCoworkersOnOperations, but the rows come from open checkpoints whose
            // parent operation's client is active.
            var coworkers = checkpoints.SelectMany(c => c.CoWorkers).Where(x => x.AdministratorFk == SourcePersonB.Value.Id);
            if (MoveCoworkersOnCheckpointB.Value)
            {
                foreach (var coworker in coworkers)
                {
                    coworker.AdministratorFk = DestinationPersonB.Value.Id;
                }
            }
            else
            {
                foreach (var coworker in coworkers)
                {
                    context.CoWorkers.Remove(coworker);
                }
            }
            // Like the other helpers, this query runs against the database before SaveChanges. It
            // therefore returns true when rows were found, even if they were just removed.
            return coworkers.Any();
        }
    }
}
