using System;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl
{
    /// <summary>
    /// What the reference-data pickers share: Ok returns the selected entry as the dialog's
    /// result and is enabled only while an entry is selected; Cancel returns nothing.
    /// </summary>
    public abstract class PickerVMBase : NotificationObject, IOkCancelCommands
    {
        protected PickerVMBase()
        {
            OkCommand = new DelegateCommand(OkExecute, CanOkExecute);
            CancelCommand = new DelegateCommand(CancelExecute);
        }

        public event EventHandler CloseRequest;

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        /// <summary>
        /// The entry Ok returns; null while nothing is selected.
        /// </summary>
        protected abstract object Selected { get; }

        public bool CanOkExecute()
        {
            return Selected != null;
        }

        public void OkExecute()
        {
            ReturnedOnClose = Selected;
            CloseDialog();
        }

        public void CancelExecute()
        {
            ReturnedOnClose = null;
            CloseDialog();
        }

        private void CloseDialog()
        {
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }
    }
}
