/*
 * Builds the fixed list of system checks and runs them as a batch. Each check is a health check
 * item resolved from the configurator and given a display text, a help file path and a delegate
 * from the bureau health checks. RunTasks resets every item, runs them in list order on the
 * calling thread and then raises TasksFinishedRunning. AreAllTasksOk and GetErrorMessages
 * summarize the outcome afterwards.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Service;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Tasks.Registry;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl {

    public class SystemCheckVM : NotificationObject, ISystemCheckVM {
        private readonly ISetupConfigurator setupConfigurator;

        public event EventHandler<EventArgs> TasksFinishedRunning;

        public ObservableCollection<IHealthCheckItemVM> Tasks { get; set; }


        public SystemCheckVM(ISetupConfigurator setupConfigurator) {
            this.setupConfigurator = setupConfigurator;
            IBureauHealthChecks bhc = setupConfigurator.Resolve<IBureauHealthChecks>();

            string connectionString;
            setupConfigurator.Resolve<IReadBureauConfigFileTask>()
                .Do(setupConfigurator.Resolve<IReadWkRegisterKeysAndValuesTask>(),
                    setupConfigurator.Resolve<IGetConnectionStringFromRegistryTask>(), out connectionString);

            // The order of this list is the order RunTasks runs the checks.
            Tasks = new ObservableCollection<IHealthCheckItemVM>() {
                NewDelegateHCT("Klient installerad", HelpFileService.Klientinstallation(),
                    bhc.KlientIsInstalled),
                NewDelegateHCT("Sökväg till Klients databas", HelpFileService.PathKlientDatabase(),
                    bhc.KlientDatabasePathIsOk),
                NewDelegateHCT("Byrådatabasen finns och kan nås", HelpFileService.BureauDatabaseExists(),
                    bhc.DatabaseExistsAndCanBeConnected),
                NewDelegateHCT("Behörigheter i Byrådatabasen", HelpFileService.BureauDatabaseAccessFileName(),
                    bhc.CanReadFromDatabase),
                NewDelegateHCT("Lagringsplats för handlingar finns", HelpFileService.DocumentRepositoryExists(),
                    bhc.RepositoryExists),
                NewDelegateHCT("Rättigheter i lagringsplatsen för handlingar", HelpFileService.DocumentRepositoryExistsAccess(),
                    bhc.RepositoryFileAccess),
                NewDelegateHCT("Hälsorapport installerad", HelpFileService.HealthReportInstallation(),
                    bhc.HealthReportIsInstalled)
            };
        }


        private IHealthCheckItemVM NewDelegateHCT(string description, string documantetionPath,
            Func<ISetupConfigurator, IBoundProperty<string>, bool> runDelegate) {
            // Description, help path and delegate are set right after resolve, before any Run can
            // use them.
            IHealthCheckItemVM item = setupConfigurator.Resolve<IHealthCheckItemVM>();
            item.DescriptionB.Value = description;
            item.DocumentationPath = documantetionPath;
            item.RunDelegate = runDelegate;
            return item;
        }

        /// <summary>
        /// All items are reset to failed with an empty message before any runs, so during the batch
        /// items not yet run read as failed.
        /// </summary>
        public void RunTasks() {
            foreach (IHealthCheckItemVM item in Tasks) {
                item.WasSuccessfulB.Value = false;
                item.ErrorMessageB.Value = string.Empty;
            }

            foreach (IHealthCheckItemVM item in Tasks) {
                item.Run();
            }


            // Raised synchronously, only after every item has run.
            if (TasksFinishedRunning != null) {
                TasksFinishedRunning(this, new EventArgs());
            }
        }

        /// <summary>
        /// Comparing bool? to false is true only for false, so items never run (null) count as OK;
        /// before the first RunTasks this returns true.
        /// </summary>
        public bool AreAllTasksOk() {
            var anyNotSucessfullTask = Tasks.Any(x => x.WasSuccessfulB.Value == false);
            return !anyNotSucessfullTask;
        }

        /// <summary>
        /// Joins failed items' messages with a blank line between them, giving an empty string when
        /// none failed. Example: messages A and B give A, two newlines, B. An empty first message
        /// leaves msg empty, so the next message starts without a separator.
        /// </summary>
        public string GetErrorMessages() {
            string msg = string.Empty;
            var faultedTasks = Tasks.Where(x => x.WasSuccessfulB.Value == false).ToList();
            foreach (IHealthCheckItemVM item in faultedTasks) {
                if (string.IsNullOrEmpty(msg)) {
                    msg = item.ErrorMessageB.Value;
                } else {
                    msg += Environment.NewLine + Environment.NewLine + item.ErrorMessageB.Value;
                }
            }
            return msg;
        }
    }
}
