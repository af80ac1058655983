/*
 * Save/cancel message box view model: each button's command closes the dialog through
 * CloseMeReturnValue with its own SaveCancelDialogResult, and DefaultResult decides which button
 * is the default.
 */
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl
{
    internal class MessageBoxSaveCancelVM : MessageBoxBaseVM, IMessageBoxSaveCancelVM
    {
        public ICommand SaveCmd { get; set; }
        public ICommand CancelCmd { get; set; }
        public bool SaveIsDefault { get; set; }
        public bool CancelIsDefault { get; set; }

        private SaveCancelDialogResult defaultResult;
        /// <summary>
        /// Setting this keeps SaveIsDefault and CancelIsDefault in step.
        /// </summary>
        public SaveCancelDialogResult DefaultResult
        {
            get
            {
                return defaultResult;
            }
            set
            {
                defaultResult = value;
                // Only Save or Cancel sets a flag, and a value that is neither clears both; for
                // example, DefaultResult = Cancel gives SaveIsDefault false and CancelIsDefault
                // true.
                SaveIsDefault = DefaultResult == SaveCancelDialogResult.Save;
                CancelIsDefault = DefaultResult == SaveCancelDialogResult.Cancel;
            }
        }

        public MessageBoxSaveCancelVM()
        {
            // This goes through the setter, so both default flags start in step, with Save as the
            // default until a caller changes it.
            DefaultResult = SaveCancelDialogResult.Save;
            // Each command stores its result in ReturnedOnClose and then raises CloseRequest; if
            // no handler has subscribed, the result is stored but nothing closes.
            SaveCmd = new DelegateCommand(() => CloseMeReturnValue(SaveCancelDialogResult.Save));
            CancelCmd = new DelegateCommand(() => CloseMeReturnValue(SaveCancelDialogResult.Cancel));
        }
    }
}
