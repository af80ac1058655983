/*
 * Adds OK and Cancel commands and a DefaultResult to the message box view model, with
 * OkCancelDialogResult made available unqualified through the static imports of DialogProvider and
 * its MessageBox.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels;
using System.ComponentModel;
using System.Windows.Input;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels
{
    internal interface IMessageBoxOkCancelVM : IMessageBoxVM, INotifyPropertyChanged, ICanRequestClose
    {
        ICommand OkCmd { get; set; }
        ICommand CancelCmd { get; set; }
        OkCancelDialogResult DefaultResult { get; set; }
    }
}
