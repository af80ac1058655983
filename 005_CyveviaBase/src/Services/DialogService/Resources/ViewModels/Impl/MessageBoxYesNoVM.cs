/*
 * View model for a Yes/No message box. Each command closes the dialog through CloseMeReturnValue
 * with its YesNoDialogResult, and DefaultResult drives YesIsDefault and NoIsDefault. It also
 * carries an "apply to all items" choice whose visibility is a separate property.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl
{
    internal class MessageBoxYesNoVM : MessageBoxBaseVM, IMessageBoxYesNoVM
    {
        public ICommand YesCmd { get; set; }
        public ICommand NoCmd { get; set; }
        public bool YesIsDefault { get; set; }
        public bool NoIsDefault { get; set; }
        /// <summary>
        /// Both of these are plain auto-properties; the constructor collapses the option, so
        /// callers must make it Visible to offer it.
        /// </summary>
        public bool IsDoThisForAllItems { get; set; }
        public Visibility IsVisibleDoThisForAllItems { get; set; }

        private YesNoDialogResult defaultResult;
        public YesNoDialogResult DefaultResult
        {
            get
            {
                return defaultResult;
            }
            // Any value other than Yes or No leaves both flags false.
            set
            {
                defaultResult = value;
                YesIsDefault = DefaultResult == YesNoDialogResult.Yes;
                NoIsDefault = DefaultResult == YesNoDialogResult.No;
            }
        }

        public MessageBoxYesNoVM()
        {
            // Assigned through the property so YesIsDefault starts true.
            DefaultResult = YesNoDialogResult.Yes;
            YesCmd = new DelegateCommand(() => CloseMeReturnValue(YesNoDialogResult.Yes));
            NoCmd = new DelegateCommand(() => CloseMeReturnValue(YesNoDialogResult.No));
            IsVisibleDoThisForAllItems = Visibility.Collapsed;
        }
    }
}
