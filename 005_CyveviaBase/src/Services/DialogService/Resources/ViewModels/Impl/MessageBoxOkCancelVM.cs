/*
 * View model for an OK/Cancel message box. Each command closes the dialog through the base class's
 * CloseMeReturnValue with the matching OkCancelDialogResult. DefaultResult keeps OkIsDefault and
 * CancelIsDefault in step, so the view can mark one button as the default.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;


namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl
{
    internal class MessageBoxOkCancelVM : MessageBoxBaseVM, IMessageBoxOkCancelVM
    {
        public ICommand OkCmd { get; set; }
        public ICommand CancelCmd { get; set; }
        public bool OkIsDefault { get; set; }
        public bool CancelIsDefault { get; set; }

        private OkCancelDialogResult defaultResult;
        public OkCancelDialogResult DefaultResult
        {
            get
            {
                return defaultResult;
            }
            // Both flags are recomputed on every set, and any value other than Ok or Cancel leaves
            // both false.
            set
            {
                defaultResult = value;
                OkIsDefault = DefaultResult == OkCancelDialogResult.Ok;
                CancelIsDefault = DefaultResult == OkCancelDialogResult.Cancel;
            }
        }

        public MessageBoxOkCancelVM()
        {
            // Set through the property rather than the field, so OkIsDefault starts true.
            DefaultResult = OkCancelDialogResult.Ok;
            OkCmd = new DelegateCommand(() => CloseMeReturnValue(OkCancelDialogResult.Ok));
            CancelCmd = new DelegateCommand(() => CloseMeReturnValue(OkCancelDialogResult.Cancel));
        }
    }
}
