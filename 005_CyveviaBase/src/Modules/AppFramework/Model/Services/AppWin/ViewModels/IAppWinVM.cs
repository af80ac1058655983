/*
 * Declares the main window view model: the entry point buttons and the selected one, the shown
 * content with back and forward commands, and the menu and bottom pane content.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels
{
    /// <summary>
    /// View model of the main window.
    /// </summary>
    internal interface IAppWinVM
    {
        /// <summary>
        /// Observable, so a bound button bar follows entry points as they are added or removed.
        /// </summary>
        ObservableCollection<IEntryPoint> ButtonList { get; }
        IEntryPoint SelectedEntryPoint { get; set; }
        IApplicationMenuViewModel ApplicationMenuViewModel { get; }
        object ShownContent { get; set; }
        string WindowTitle { get; set; }
        /// <summary>
        /// Callers that leave out doTrackHistory pass true.
        /// </summary>
        void ContentOverride(object newContent, bool doTrackHistory = true);
        ICommand ToggleButtonSupportCommand { get; set; }
        ICommand HistoryNextCmd { get; set; }
        ICommand HistoryPreviousCmd { get; set; }
        bool HistoryTrackingButtonEnabled { get; set; }
        ObservableCollection<object> ListBottomPaneItems { get; set; }
        object SupportControlContent { get; set; }
        bool IsEnableButtons { get; set; }
    }
}
