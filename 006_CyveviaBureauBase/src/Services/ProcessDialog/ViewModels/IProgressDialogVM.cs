/*
 * Progress dialog view model extending IProgressVisualizer with main and sub progress actions, a
 * list of error messages with a flag, and a cancel command.
 */
using System;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels
{
    public interface IProgressDialogVM : IProgressVisualizer
    {
        ProgressAction Action { get; set; }
        ProgressAction SubAction { get; set; }

        System.Collections.ObjectModel.ObservableCollection<string> ErrorMessages { get; set; }

        bool HasErrorMessages { get; set; }

        System.Windows.Input.ICommand CancelCommand { get; set; }
    }
}
