/*
 * Internal dialog view model with ok and cancel button contents as object and a cancel button
 * visibility.
 */
using System.ComponentModel;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.Dialogs.ViewModels
{
    interface IDialogVM : INotifyPropertyChanged
    {
        object OkButtonContent { get; set; }
        object CancelButtonContent { get; set; }
        Visibility CancelButtonVisibility { get; set; }
    }
}
