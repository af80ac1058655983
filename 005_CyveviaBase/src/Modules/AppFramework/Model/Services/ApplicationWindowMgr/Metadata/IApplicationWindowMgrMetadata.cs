/*
 * Collects an application-window manager interface's member names as constants. Twelve of them,
 * such as the window title, size, pane item lists and error-handling entry, also get a
 * PropertyPath getter that builds a new path on each read. The other seven, such as ShowWin and
 * the Register names, exist only as strings. Every string must equal its member's name exactly,
 * since it is used for lookup or comparison by name.
 */
using System.Windows;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr.Metadata
{
    public static class IApplicationWindowMgrMetadata
    {
        public const string IsInitialized = "IsInitialized";
        public static PropertyPath IsInitializedPath { get { return new PropertyPath(IsInitialized); } }

        public const string PerformOnStartup = "PerformOnStartup";
        public static PropertyPath PerformOnStartupPath { get { return new PropertyPath(PerformOnStartup); } }

        public const string PerformOnShutDown = "PerformOnShutDown";
        public static PropertyPath PerformOnShutDownPath { get { return new PropertyPath(PerformOnShutDown); } }

        public const string ShowWin = "ShowWin";

        public const string IsDemoVersion = "IsDemoVersion";
        public static PropertyPath IsDemoVersionPath { get { return new PropertyPath(IsDemoVersion); } }

        public const string RegisterButton = "RegisterButton";

        public const string RegisterMenuItem = "RegisterMenuItem";
        /// <summary>
        /// Carries the same string as RegisterMenuItem, so a lookup or comparison through either
        /// constant reaches the member named RegisterMenuItem; the two cannot be told apart by
        /// value.
        /// </summary>
        public const string RegisterMenuItemWithColor = "RegisterMenuItem";

        public const string WindowTitle = "WindowTitle";
        public static PropertyPath WindowTitlePath { get { return new PropertyPath(WindowTitle); } }

        public const string WindowHeight = "WindowHeight";
        public static PropertyPath WindowHeightPath { get { return new PropertyPath(WindowHeight); } }

        public const string WindowWidth = "WindowWidth";
        public static PropertyPath WindowWidthPath { get { return new PropertyPath(WindowWidth); } }

        /// <summary>
        /// ContentOverride, like SetSupportControlContent and DisableMenuAndButtons below, has no
        /// path getter and is used only as a raw name.
        /// </summary>
        public const string ContentOverride = "ContentOverride";

        public const string RightHandMenuPaneItems = "RightHandMenuPaneItems";
        public static PropertyPath RightHandMenuPaneItemsPath { get { return new PropertyPath(RightHandMenuPaneItems); } }

        public const string ListBottomPaneItems = "ListBottomPaneItems";
        public static PropertyPath ListBottomPaneItemsPath { get { return new PropertyPath(ListBottomPaneItems); } }

        public const string ReplacementView = "ReplacementView";
        public static PropertyPath ReplacementViewPath { get { return new PropertyPath(ReplacementView); } }

        public const string GlobalErrorHandling = "GlobalErrorHandling";
        public static PropertyPath GlobalErrorHandlingPath { get { return new PropertyPath(GlobalErrorHandling); } }

        public const string ToggleButtonSupportCommand = "ToggleButtonSupportCommand";
        public static PropertyPath ToggleButtonSupportCommandPath { get { return new PropertyPath(ToggleButtonSupportCommand); } }

        public const string SetSupportControlContent = "SetSupportControlContent";


        public const string DisableMenuAndButtons = "DisableMenuAndButtons";
    }
}
