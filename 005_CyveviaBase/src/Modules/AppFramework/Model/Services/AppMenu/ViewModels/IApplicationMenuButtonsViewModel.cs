using System.Windows;
using System.Windows.Input;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels
{
    /// <summary>
    /// The close, maximize, minimize and restore buttons of the main window.
    /// </summary>
    internal interface IApplicationMenuButtonsViewModel
    {
        Visibility RestoreButtonVisibility { get; set; }
        Visibility MaximizeButtonVisibility { get; set; }
        ICommand CloseAppCommand { get; set; }
        ICommand MaximizeAppCommand { get; set; }
        ICommand MinimizeAppCommand { get; set; }
        ICommand RestoreAppCommand { get; set; }
    }
}
