/*
 * Combines the shared message box view model with change notification and close requests, and adds
 * one OK command.
 */
using System.ComponentModel;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels
{
    internal interface IMessageBoxOkVM : IMessageBoxVM, INotifyPropertyChanged, ICanRequestClose
    {
        ICommand OkCmd { get; set; }
    }
}
