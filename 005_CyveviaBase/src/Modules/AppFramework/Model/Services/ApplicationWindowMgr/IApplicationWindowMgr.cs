/*
 * Declares the main application window manager, with hooks for startup, shutdown and closing, a
 * call that shows the window, and ways to replace or extend its content panes. Buttons and menu
 * items are registered with a caption or tooltip, an icon and a Func<object>. Registering a button
 * hands back an IStatusIndicator, while a menu item is placed by a path of strings. History
 * tracking comes in through IHistoryTracking, and error handling and keyboard shortcuts are held
 * as settable properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr
{
    public interface IApplicationWindowMgr : IHistoryTracking
    {
        bool IsInitialized { get; }

        Action PerformOnStartup { get; set; }
        Action PerformOnShutDown { get; set; }
        Action PeformOnClosing { get; set; }

        bool ShowWin(bool useRenderModeSoftwareOnly, bool showSystemFilter);

        bool IsDemoVersion { get; set; }

        /// <summary>
        /// The shorter overloads omit colour, enabled state and type.
        /// </summary>
        IStatusIndicator RegisterButton(string caption, Image icon, Func<object> function);
        IStatusIndicator RegisterButton(string caption, Image icon, Func<object> function, System.Windows.Media.Brush color);
        IStatusIndicator RegisterButton(string caption, Image icon, Func<object> function, System.Windows.Media.Brush color, bool isEnabled, int buttonTypeId);
        /// <summary>
        /// Because path is a params array it must be the last parameter, which is why every
        /// overload puts colour and enabled state before it.
        /// </summary>
        void RegisterMenuItem(Image icon, string toolTip, Func<object> function, params string[] path);
        void RegisterMenuItem(Image icon, string toolTip, Func<object> function, System.Windows.Media.Brush color, params string[] path);
        void RegisterMenuItem(Image icon, string toolTip, Func<object> function, System.Windows.Media.Brush color, bool isEnabled, params string[] path);
        string WindowTitle { get; set; }

        void ContentOverride(object newContent);
        ObservableCollection<object> RightHandMenuPaneItems { get; }
        ObservableCollection<object> ListBottomPaneItems { get; }

        Window ReplacementView { get; set; }
        IGlobalErrorHandling GlobalErrorHandling { get; set; }
        ICommand ToggleButtonSupportCommand { get; set; }
        void SetSupportControlContent(object view);
        void DisableMenuAndButtons();
        /// <summary>
        /// Maps a key gesture to the action it triggers; being a Dictionary, it holds at most one
        /// action per gesture.
        /// </summary>
        Dictionary<KeyGesture, Action> AppShortcutKeys { get; set; }
    }
}
