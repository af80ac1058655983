/*
 * Defines the log viewer view model, combining the OK command, close request and property change
 * interfaces from its bases and adding a settable copy-to-clipboard command.
 */
using System.ComponentModel;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Base.Controls.LogViewer.ViewModels
{
    public interface ILogViewerVM : IOkCommand, ICanRequestClose, INotifyPropertyChanged
    {
        ICommand CopyToClipboardCommand { get; set; }
    }
}
