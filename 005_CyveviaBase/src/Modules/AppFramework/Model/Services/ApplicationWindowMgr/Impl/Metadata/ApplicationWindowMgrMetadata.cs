/*
 * Holds member names for the application window manager and for global error handling as string
 * constants. ApplicationWindowMgrMetadata lists lowercase field names, method and event names, and
 * capitalized property names, with PropertyPath getters for the properties.
 * GlobalErrorHandlingMetadata does the same on a smaller scale for its flag, handler, XML and log
 * names. Every path getter builds a fresh object per read.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr.Impl.Metadata
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Framework Relaxation")]
    public static class ApplicationWindowMgrMetadata
    {
        /// <summary>
        /// The lowercase names here can differ only in case from a capitalized counterpart, for
        /// example currentCursor and CurrentCursor, and such pairs compare as distinct strings.
        /// </summary>
        public const string container = "container";
        public const string shutdownManager = "shutdownManager";
        public const string startupManager = "startupManager";
        public const string activeProgressTracker = "activeProgressTracker";
        public const string vm = "vm";
        public const string window = "window";
        /// <summary>
        /// Path getters below cover IsInitialized, PerformOnStartup, PerformOnShutDown,
        /// ToggleButtonSupportCommand, IsDemoVersion, Logo and the window, pane, view, error
        /// handling, history, cursor and tracker properties. Names such as ShowWin, RegisterButton
        /// and OnClosing have no getter.
        /// </summary>
        public const string IsInitialized = "IsInitialized";
        public const string PerformOnStartup = "PerformOnStartup";
        public const string PerformOnShutDown = "PerformOnShutDown";
        public const string ToggleButtonSupportCommand = "ToggleButtonSupportCommand";
        public const string supportControlContent = "supportControlContent";
        public const string SetSupportControlContent = "SetSupportControlContent";
        public const string IsDemoVersion = "IsDemoVersion";
        public const string ShowWin = "ShowWin";
        public const string RegisterButton = "RegisterButton";
        public const string RegisterMenuItem = "RegisterMenuItem";
        public const string RegisterMenuItemWithColor = "RegisterMenuItem";
        public const string DisableMenuAndButtons = "DisableMenuAndButtons";
        /// <summary>
        /// WindowTitle, WindowHeight and WindowWidth equal the same-named constants in
        /// IAppWinVMMetadata, so a path taken from either class names the same property.
        /// </summary>
        public const string WindowTitle = "WindowTitle";
        public const string WindowHeight = "WindowHeight";
        public const string WindowWidth = "WindowWidth";
        public const string Logo = "Logo";
        public const string ContentOverride = "ContentOverride";
        public const string RightHandMenuPaneItems = "RightHandMenuPaneItems";
        public const string ListBottomPaneItems = "ListBottomPaneItems";
        public const string ReplacementView = "ReplacementView";
        public const string GlobalErrorHandling = "GlobalErrorHandling";
        public const string IsHistoryTrackingEnabled = "IsHistoryTrackingEnabled";
        public const string UseHistoryTrackingButtons = "UseHistoryTrackingButtons";
        public const string MoveNextHistory = "MoveNextHistory";
        public const string MovePreviousHistory = "MovePreviousHistory";
        /// <summary>
        /// currentCursor and CurrentCursor differ only in the first letter; picking the wrong one
        /// names a different member.
        /// </summary>
        public const string currentCursor = "currentCursor";
        public const string CurrentCursor = "CurrentCursor";
        public const string ActiveProgressTracker = "ActiveProgressTracker";
        public const string InitCustomCursor = "InitCustomCursor";
        public const string TrackedProgressChanged = "TrackedProgressChanged";
        public const string UpdateCursorState = "UpdateCursorState";
        public const string OnClosed = "OnClosed";
        public const string OnClosing = "OnClosing";

        /// <summary>
        /// Each getter wraps its constant in a new PropertyPath on every read, so callers get
        /// separate instances.
        /// </summary>
        public static PropertyPath IsInitializedPath { get { return new PropertyPath(IsInitialized); } }
        public static PropertyPath PerformOnStartupPath { get { return new PropertyPath(PerformOnStartup); } }
        public static PropertyPath PerformOnShutDownPath { get { return new PropertyPath(PerformOnShutDown); } }
        public static PropertyPath ToggleButtonSupportCommandPath { get { return new PropertyPath(ToggleButtonSupportCommand); } }
        public static PropertyPath IsDemoVersionPath { get { return new PropertyPath(IsDemoVersion); } }

        public static PropertyPath WindowTitlePath { get { return new PropertyPath(WindowTitle); } }

        public static PropertyPath WindowHeightPath { get { return new PropertyPath(WindowHeight); } }

        public static PropertyPath WindowWidthPath { get { return new PropertyPath(WindowWidth); } }

        public static PropertyPath LogoPath { get { return new PropertyPath(Logo); } }

        public static PropertyPath RightHandMenuPaneItemsPath { get { return new PropertyPath(RightHandMenuPaneItems); } }

        public static PropertyPath ListBottomPaneItemsPath { get { return new PropertyPath(ListBottomPaneItems); } }

        public static PropertyPath ReplacementViewPath { get { return new PropertyPath(ReplacementView); } }

        public static PropertyPath GlobalErrorHandlingPath { get { return new PropertyPath(GlobalErrorHandling); } }

        public static PropertyPath IsHistoryTrackingEnabledPath { get { return new PropertyPath(IsHistoryTrackingEnabled); } }

        public static PropertyPath UseHistoryTrackingButtonsPath { get { return new PropertyPath(UseHistoryTrackingButtons); } }

        /// <summary>
        /// The cursor and progress tracker paths sit beside the plain names InitCustomCursor,
        /// TrackedProgressChanged and UpdateCursorState, which have no getter.
        /// </summary>
        public static PropertyPath CurrentCursorPath { get { return new PropertyPath(CurrentCursor); } }

        public static PropertyPath ActiveProgressTrackerPath { get { return new PropertyPath(ActiveProgressTracker); } }
    }

    /// <summary>
    /// Constants for global error handling; only UseGlobalErrorHandling and LogAction get
    /// PropertyPath getters, while useGlobalErrorHandling, ErrorHandler and GetExceptionXml stay
    /// plain strings.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Framework Relaxation")]
    public static class GlobalErrorHandlingMetadata
    {
        /// <summary>
        /// useGlobalErrorHandling and UseGlobalErrorHandling differ only in case and are distinct
        /// under ordinal comparison.
        /// </summary>
        public const string useGlobalErrorHandling = "useGlobalErrorHandling";
        public const string UseGlobalErrorHandling = "UseGlobalErrorHandling";
        public const string ErrorHandler = "ErrorHandler";
        public const string GetExceptionXml = "GetExceptionXml";
        public const string LogAction = "LogAction";


        public static PropertyPath UseGlobalErrorHandlingPath { get { return new PropertyPath(UseGlobalErrorHandling); } }

        /// <summary>
        /// Like every path getter in both classes, this builds a new PropertyPath per access.
        /// </summary>
        public static PropertyPath LogActionPath { get { return new PropertyPath(LogAction); } }
    }
}
