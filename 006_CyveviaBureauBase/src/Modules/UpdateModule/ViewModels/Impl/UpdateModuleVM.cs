/*
 * Shows the version that BureauVersionB offers and starts its update through IUpdateBureauTask.
 * The command is enabled only while a version is set and no update has started. IsUpdating is set
 * on start and is not reset in this class, so the command stays disabled afterwards. The task's
 * progress callback is pointed at this view model, which copies each percentage into
 * DownloadProgressPercentB for the visible bar.
 */
using System.Net;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels.Impl
{
    /// <summary>
    /// Shows the new version; the update command downloads and starts its installer once, showing
    /// the download's progress.
    /// </summary>
    public class UpdateModuleVM : IUpdateModuleVM
    {
        private readonly ISetupConfigurator configurator;

        public UpdateModuleVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            BureauVersionB = configurator.Create<BureauVersion>();
            VisibleProgressBarB = configurator.Create(false);
            DownloadProgressPercentB = configurator.Create<int>();
            // CanStartUpdatingBureau is the command's can-execute check, so a null version or a
            // running update disables the command.
            StartUpdateCommand = configurator.CreateCommand(StartUpdatingBureau, CanStartUpdatingBureau);
        }

        public IBoundProperty<BureauVersion> BureauVersionB { get; set; }
        public IBoundProperty<bool> VisibleProgressBarB { get; set; }
        public IBoundProperty<int> DownloadProgressPercentB { get; set; }
        public ICommand StartUpdateCommand { get; set; }

        /// <summary>
        /// Private state that only the command path reads and writes.
        /// </summary>
        private bool IsUpdating { get; set; }

        private bool CanStartUpdatingBureau()
        {
            return BureauVersionB.Value != null && !IsUpdating;
        }

        private void StartUpdatingBureau()
        {
            // Set before the task runs, so the command is already disabled when Do starts.
            IsUpdating = true;
            VisibleProgressBarB.Value = true;
            var updateBureauTask = configurator.Resolve<IUpdateBureauTask>();
            // Assigned before Do, so any progress the download raises reaches the bar.
            updateBureauTask.DownloadProgressEventHandler = webClient_DownloadProgressChanged;
            updateBureauTask.Do(BureauVersionB.Value);
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // WebClient reports this as a 0–100 percentage.
            DownloadProgressPercentB.Value = e.ProgressPercentage;
        }
    }
}
