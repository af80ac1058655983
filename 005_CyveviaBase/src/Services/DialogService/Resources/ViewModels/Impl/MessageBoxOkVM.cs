/*
 * View model for a message box with a single OK button, whose command closes the dialog through
 * the base class's CloseMe without passing a result.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl
{
    internal class MessageBoxOkVM : MessageBoxBaseVM, IMessageBoxOkVM
    {
        public ICommand OkCmd { get; set; }

        public MessageBoxOkVM()
        {
            OkCmd = new DelegateCommand(CloseMe);
        }
    }
}
