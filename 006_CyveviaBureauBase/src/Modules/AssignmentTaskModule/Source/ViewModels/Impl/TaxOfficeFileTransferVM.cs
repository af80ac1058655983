/*
 * Dialog view model that asks for a folder and reports the result through ReturnedOnClose. OK
 * stores the path and raises CloseRequest only when the folder exists, and Cancel clears the path
 * and raises CloseRequest too.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Asks for the folder the assignment notice is written to; OK closes only on an existing
    /// folder and hands its path back, Cancel hands back nothing. The tax office's page is opened
    /// from the URL the view passes.
    /// </summary>
    public class TaxOfficeFileTransferVM : ITaxOfficeFileTransferVM
    {
        public TaxOfficeFileTransferVM(ISetupConfigurator configurator)
        {
            this.ParentFolderPathB = configurator.Create<string>();
            // Returns null when the folder exists and the missing-folder text otherwise.
            this.ParentFolderPathB.ValidationFunc = path => Directory.Exists(path) ? null : ResourcesBureauBase.Folder_Is_Missing;
            // The command can run only with a non-empty URL, which Process.Start hands to the
            // shell to open.
            this.OpenUrlCommand = configurator.CreateCommand<string>(this.OpenUrlCommandExecute, url => !string.IsNullOrEmpty(url));
            this.OkCommand = configurator.CreateCommand(this.OKCommandExecute);
            this.CancelCommand = configurator.CreateCommand(this.CancelCommandExecute);
        }

        public IBoundProperty<string> ParentFolderPathB { get; set; }

        public ICommand OpenUrlCommand { get; set; }

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        private void OpenUrlCommandExecute(string url)
        {
            Process.Start(url);
        }

        public void OKCommandExecute()
        {
            // OK has no can-execute guard, so the check is made here; on a missing folder nothing
            // happens and the dialog stays open.
            if (!Directory.Exists(this.ParentFolderPathB.Value))
            {
                return;
            }
            this.ReturnedOnClose = this.ParentFolderPathB.Value;
            this.CloseWindow();
        }

        private void CancelCommandExecute()
        {
            this.ReturnedOnClose = null;
            this.CloseWindow();
        }

        private void CloseWindow()
        {
            // ReturnedOnClose is always set before this runs so a listener can read it; with no
            // subscriber nothing closes.
            this.CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
