/*
 * View model for a Yes/No/Cancel message box. Each command closes the dialog through
 * CloseMeReturnValue with its matching YesNoCancelDialogResult. Setting DefaultResult recomputes
 * the three IsDefault flags, so at most one of them is true.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl
{
    internal class MessageBoxYesNoCancelVM : MessageBoxBaseVM, IMessageBoxYesNoCancelVM
    {
        public ICommand YesCmd { get; set; }
        public ICommand NoCmd { get; set; }
        public ICommand CancelCmd { get; set; }
        public bool YesIsDefault { get; set; }
        public bool NoIsDefault { get; set; }
        public bool CancelIsDefault { get; set; }

        private YesNoCancelDialogResult defaultResult;
        public YesNoCancelDialogResult DefaultResult
        {
            get
            {
                return defaultResult;
            }
            // For example, setting No gives YesIsDefault false, NoIsDefault true and
            // CancelIsDefault false.
            set
            {
                defaultResult = value;
                YesIsDefault = DefaultResult == YesNoCancelDialogResult.Yes;
                NoIsDefault = DefaultResult == YesNoCancelDialogResult.No;
                CancelIsDefault = DefaultResult == YesNoCancelDialogResult.Cancel;
            }
        }

        public MessageBoxYesNoCancelVM()
        {
            // Assigned through the property so the flags start consistent, with Yes as the default
            // button.
            DefaultResult = YesNoCancelDialogResult.Yes;
            YesCmd = new DelegateCommand(() => CloseMeReturnValue(YesNoCancelDialogResult.Yes));
            NoCmd = new DelegateCommand(() => CloseMeReturnValue(YesNoCancelDialogResult.No));
            CancelCmd = new DelegateCommand(() => CloseMeReturnValue(YesNoCancelDialogResult.Cancel));
        }
    }
}
