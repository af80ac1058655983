/*
 * Hosts a group change dialog. ShowDialog fills the client list, resolves the chosen change
 * manager and opens the view, and Run and TestRun start a BackgroundWorker that calls the
 * manager's ApplyChange for each ticked client. The worker tallies failed and ignored clients from
 * each client's status afterwards. CanRun is cleared at start and set again on completion, and it
 * gates both run commands and closing. After a real run that changed anything, each changed client
 * or operation goes to the integration facade, and then the time registration cache is refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Entities;
using Cyvevia.Base.Enums;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Views;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels.Impl
{
    /// <summary>
    /// Host of a group change: shows the chosen change manager (client data or operations) over the
    /// selected clients, and applies its change to each ticked client in a background worker, as a
    /// test run or for real. After a real run the changed clients and operations are handed to the
    /// integration (TimeView) and the time registration cache is refreshed.
    /// </summary>
    internal class ChangeClientGroupVM : ViewModelBase, IChangeClientGroupVM, Cyvevia.Base.Services.DialogService.DialogProvider.ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;
        private readonly IShowDialogTask openDialogTask;
        /// <summary>
        /// One worker is reused for every run; its IsBusy and CancellationPending drive the guard
        /// in Start and CanCancel.
        /// </summary>
        private readonly BackgroundWorker bw;
        /// <summary>
        /// Backing field of CanRun; it starts true, so the commands can run once the dialog opens.
        /// </summary>
        private bool canRun = true;

        public ChangeClientGroupVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            appServices = configurator.Resolve<IAppServices>();
            openDialogTask = configurator.Resolve<IShowDialogTask>();

            ClientsB = configurator.CreateCollection<ISelectedClientVM>();
            ChangeManagerVMB = configurator.Create<IGroupChangeManager>();
            RunButtonTextB = configurator.Create(ResourcesClientModule.Run);
            ClientToUpdateCountB = configurator.Create<int>();
            CurrentClientIndexB = configurator.Create<int>();
            IgnoreCountB = configurator.Create<int>();
            ErrorCountB = configurator.Create<int>();

            // Both run commands share CanApplyChanges, so they are enabled and disabled together.
            RunCommand = configurator.CreateCommand(Run, CanApplyChanges);
            TestRunCommand = configurator.CreateCommand(TestRun, CanApplyChanges);
            CancelCommand = configurator.CreateCommand(Cancel, CanCancel);

            // Progress reporting is off; progress shows through the bound counters that BwDoWork
            // increments.
            bw = new BackgroundWorker { WorkerSupportsCancellation = true, WorkerReportsProgress = false };
            bw.DoWork += BwDoWork;
            bw.RunWorkerCompleted += BwRunWorkerCompleted;

            // Closing is refused during a run through the same check that ShowDialog hands the
            // dialog service.
            CanBeClosed = CanClose;
        }

        public IBoundCollection<ISelectedClientVM> ClientsB { get; set; }
        public IBoundProperty<IGroupChangeManager> ChangeManagerVMB { get; set; }
        public IBoundProperty<string> RunButtonTextB { get; set; }
        public IBoundProperty<int> ClientToUpdateCountB { get; set; }
        public IBoundProperty<int> CurrentClientIndexB { get; set; }
        public IBoundProperty<int> IgnoreCountB { get; set; }
        public IBoundProperty<int> ErrorCountB { get; set; }

        public ICommand RunCommand { get; set; }
        public ICommand TestRunCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        /// <summary>False while a run is in progress.</summary>
        public bool CanRun
        {
            get { return canRun; }
            private set
            {
                canRun = value;
                RaisePropertyChanged(() => CanRun);
            }
        }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public void ShowDialog<T>(IList<ISelectedClientVM> clientVMs, string dialogTitle, int? year) where T : IGroupChangeManager
        {
            // Clearing before refilling stops clients from an earlier showing from carrying over.
            ClientsB.Value.Clear();
            foreach (var clientVM in clientVMs)
            {
                ClientsB.Value.Add(clientVM);
            }

            // T is resolved from the container on each showing, giving the manager this dialog
            // applies.
            var manager = configurator.Resolve<T>();
            var operationManager = manager as IOperationChangeManagerVM;
            // Only an operation manager has end years; when a year is given, the end year whose
            // start date falls in it is preselected, e.g. year Y picks the one starting in Y, or
            // none if no start matches.
            if (operationManager != null && year.HasValue)
            {
                operationManager.SelectedEndYearB.Value = operationManager.EndYearsB.Value.FirstOrDefault(x => x.StartDate.Year == year.Value);
            }

            ChangeManagerVMB.Value = manager;
            // Zeroed before showing, so figures from an earlier run don't appear.
            ResetCounters();

            // CanClose is passed to the dialog service too, so the dialog stays open while a run
            // is busy.
            openDialogTask.Do(this, typeof(ChangeClientGroupView),
                new DialogOptions { DialogTitle = dialogTitle, AllowResize = true, HideOkCancelButtons = true, DialogSize = new Size(1000, 700) },
                CanClose);
        }

        public bool CanClose()
        {
            return CanRun;
        }

        private bool CanApplyChanges()
        {
            // All must hold: no run in progress, a manager set, the manager allowing the change,
            // and at least one ticked client.
            return CanRun && ChangeManagerVMB.Value != null && ChangeManagerVMB.Value.CanApplyChange() &&
                   ClientsB.Value.Any(x => x.IsSelectedB.Value);
        }

        public void TestRun()
        {
            Start(true);
        }

        public void Run()
        {
            Start(false);
        }

        private void Start(bool isTestRun)
        {
            // Checked again because Run and TestRun are public and can be called outside the
            // commands; IsBusy also keeps RunWorkerAsync from being called on a busy worker, which
            // throws.
            if (!CanApplyChanges() || bw.IsBusy)
            {
                return;
            }

            // Cleared before the worker starts, so commands and closing stay off for the whole run
            // until BwRunWorkerCompleted sets it back.
            CanRun = false;
            ResetStatus();
            ResetCounters();
            // Set after ResetCounters zeroed it; with 5 of 8 clients ticked it is 5, the total
            // that CurrentClientIndexB counts up to.
            ClientToUpdateCountB.Value = ClientsB.Value.Count(x => x.IsSelectedB.Value);
            // The test-run flag travels as the worker's argument and is read back in BwDoWork.
            bw.RunWorkerAsync(isTestRun);
        }

        private bool CanCancel()
        {
            // True only while the worker runs and no cancel has been asked, so a second Cancel
            // does nothing.
            return bw.IsBusy && !bw.CancellationPending;
        }

        public void Cancel()
        {
            if (CanCancel())
            {
                bw.CancelAsync();
            }
        }

        public void CloseWindow()
        {
            if (CloseRequest != null)
            {
                // Raised only when something has subscribed; with no subscriber the call does
                // nothing.
                CloseRequest(this, EventArgs.Empty);
            }
        }

        /// <summary>Sets the ticked clients back to pending before a run.</summary>
        private void ResetStatus()
        {
            // Only ticked clients are set back; unticked ones keep the status from an earlier run.
            foreach (var clientVM in ClientsB.Value.Where(x => x.IsSelectedB.Value))
            {
                clientVM.TagAsPending();
            }
        }

        private void ResetCounters()
        {
            ClientToUpdateCountB.Value = 0;
            CurrentClientIndexB.Value = 0;
            IgnoreCountB.Value = 0;
            ErrorCountB.Value = 0;
        }

        /// <summary>
        /// Applies the change to each ticked client in turn; the result is the changed entities to
        /// hand to the integration, or null for a test run.
        /// </summary>
        private void BwDoWork(object sender, DoWorkEventArgs e)
        {
            var isTestRun = (bool)e.Argument;
            var changed = new List<IntegrationCheckingResultEntity>();

            // ToList copies the ticked clients up front, so ticking or unticking during the run
            // doesn't change which clients are processed.
            foreach (var clientVM in ClientsB.Value.Where(x => x.IsSelectedB.Value).ToList())
            {
                // Cancellation is checked only between clients, so the current client finishes
                // first; the clients already changed stay changed, and their entities still reach
                // the integration below.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // Incremented before the change, so it is the 1-based position of the client now
                // being processed.
                CurrentClientIndexB.Value++;
                List<IntegrationCheckingResultEntity> guids;
                // The manager sets the client's MultiChangeStatusB, which is read next, and hands
                // back changed entities or null.
                ChangeManagerVMB.Value.ApplyChange(clientVM, isTestRun, out guids);

                // A client neither failed nor ignored adds to no counter; e.g. 5 ticked with 1
                // failed and 1 ignored leave ErrorCountB 1 and IgnoreCountB 1.
                if (clientVM.MultiChangeStatusB.Value == ClientMultiChangeStatusEnum.Failed)
                {
                    ErrorCountB.Value++;
                }
                else if (clientVM.MultiChangeStatusB.Value == ClientMultiChangeStatusEnum.Ignored)
                {
                    IgnoreCountB.Value++;
                }

                if (guids != null)
                {
                    changed.AddRange(guids);
                }
            }

            // A test run never reaches the integration or the cache, even if the manager returned
            // entities.
            if (!isTestRun && changed.Any())
            {
                CallIntegrationExtensions(changed);
                RefreshTimeRegistrationCache();
            }
        }

        private void BwRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after a finished, cancelled or throwing DoWork alike, so CanRun always comes
            // back true.
            CanRun = true;
            RunButtonTextB.Value = ResourcesClientModule.Run;
        }

        /// <summary>Hands each changed client and operation to the integration, when one is in use.</summary>
        private void CallIntegrationExtensions(List<IntegrationCheckingResultEntity> changed)
        {
            var integrationDataFacade = configurator.Resolve<IIntegrationDataFacade>();
            // With no integration extensions the changed entities are not sent anywhere.
            if (!integrationDataFacade.HasExtensions())
            {
                return;
            }

            foreach (var entity in changed)
            {
                // Entities of any other type are skipped.
                if (entity.EntityType == GuidEntity.Person)
                {
                    IntegrateClient(integrationDataFacade, entity);
                }
                else if (entity.EntityType == GuidEntity.Operation)
                {
                    IntegrateOperation(integrationDataFacade, entity);
                }
            }
        }

        private static void IntegrateClient(IIntegrationDataFacade integrationDataFacade, IntegrationCheckingResultEntity entity)
        {
            // An entity that isn't a Person is skipped.
            var client = entity.Entity as Person;
            if (client != null)
            {
                integrationDataFacade.CreateOrUpdateClient(client, client, false);
            }
        }

        /// <summary>An operation still in the database is created or updated; one that is gone is deleted.</summary>
        private void IntegrateOperation(IIntegrationDataFacade integrationDataFacade, IntegrationCheckingResultEntity entity)
        {
            // A context is resolved for each operation and disposed once it is handled.
            using (var db = configurator.Resolve<IBureauDbContext>())
            {
                // Matched by Guid among the stored Operation rows; when no row matches, the
                // operation is deleted from the integration by that Guid.
                var operation = db.OperationBases.OfType<Operation>().FirstOrDefault(x => x.GuidIdentifier == entity.Guid);
                if (operation != null)
                {
                    integrationDataFacade.CreateOrUpdateClientOperation(operation, operation, false);
                }
                else
                {
                    integrationDataFacade.DeleteClientOperation(entity.Guid, false);
                }
            }
        }

        private void RefreshTimeRegistrationCache()
        {
            // The cache is refreshed only when time registration is in use.
            if (appServices.IsTimeViewBeingUsed)
            {
                appServices.RefreshTimeRegistrationCache();
            }
        }
    }
}
