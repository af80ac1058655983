/*
 * Opens ExceededMaxClientsDialogView through the default dialog provider with this task passed as
 * its model, titled "Cyvevia" and not resizable. The OK command stores true in ReturnedOnClose and
 * then raises CloseRequest, so the value is already set when a subscriber reacts to the close.
 * CanBeClosed and PerformOnClose are not set here.
 */
using System;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Modules.VersionManagerModule.View;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.VersionManagerModule.Tasks.Impl
{
    /// <summary>
    /// Shows the dialog telling that the licence's number of clients is exceeded; the task is the
    /// dialog's own view model.
    /// </summary>
    public class ShowMaxClientsExceededDialogTask : IShowMaxClientsExceededDialogTask
    {
        public ShowMaxClientsExceededDialogTask(ISetupConfigurator configurator)
        {
            // Always executable, so OK can be pressed at any time.
            OkCommand = configurator.CreateCommand(OKCommandExecute, () => true);
        }

        public ICommand OkCommand { get; set; }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public void Do()
        {
            var dialogOptions = new DialogOptions
            {
                DialogTitle = "Cyvevia",
                AllowResize = false
            };
            ShowDialogDefault.ShowDialog<ExceededMaxClientsDialogView>(this, dialogOptions);
        }

        private void OKCommandExecute()
        {
            ReturnedOnClose = true;
            CloseDialog();
        }

        private void CloseDialog()
        {
            // With no subscriber, nothing is raised and the dialog stays open without an
            // exception.
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
