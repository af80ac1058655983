/*
 * Holds member names of the application window view model, with a PropertyPath getter for every
 * one except ContentOverride. The names cover the button list and selected entry point, the menu
 * view model, shown content, window title and size, history commands, the bottom pane list,
 * support content and the button enable flag.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels.Metadata
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation"),
    SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1648:InheritDocMustBeUsedWithInheritingClass", Justification = "Portable Library Relaxation")]
    public static class IAppWinVMMetadata
    {
        /// <summary>
        /// Values must equal the view model's property names, since a PropertyPath resolves them by
        /// name at binding time.
        /// </summary>
        public const string ButtonList = "ButtonList";
        public const string SelectedEntryPoint = "SelectedEntryPoint";
        public const string ApplicationMenuViewModel = "ApplicationMenuViewModel";
        public const string ShownContent = "ShownContent";
        public const string WindowTitle = "WindowTitle";
        public const string WindowHeight = "WindowHeight";
        public const string WindowWidth = "WindowWidth";

        /// <summary>
        /// ContentOverride is the one name without a path getter, so it can be used only as a plain
        /// string.
        /// </summary>
        public const string ContentOverride = "ContentOverride";
        public const string ToggleButtonSupportCommand = "ToggleButtonSupportCommand";

        /// <summary>
        /// The history command names end in Cmd while the toggle command ends in Command; a path
        /// must use the exact spelling.
        /// </summary>
        public const string HistoryNextCmd = "HistoryNextCmd";
        public const string HistoryPreviousCmd = "HistoryPreviousCmd";
        public const string HistoryTrackingButtonEnabled = "HistoryTrackingButtonEnabled";

        public const string ListBottomPaneItems = "ListBottomPaneItems";

        public const string SupportControlContent = "SupportControlContent";

        public const string IsEnableButtons = "IsEnableButtons";

        /// <summary>
        /// Every getter builds a new PropertyPath on each access; nothing is cached, so repeated
        /// reads give separate but equivalent objects.
        /// </summary>
        public static PropertyPath ButtonListPath { get { return new PropertyPath(ButtonList); } }

        public static PropertyPath SelectedEntryPointPath { get { return new PropertyPath(SelectedEntryPoint); } }

        public static PropertyPath ApplicationMenuViewModelPath { get { return new PropertyPath(ApplicationMenuViewModel); } }

        public static PropertyPath ShownContentPath { get { return new PropertyPath(ShownContent); } }

        public static PropertyPath WindowTitlePath { get { return new PropertyPath(WindowTitle); } }

        /// <summary>
        /// WindowHeight and WindowWidth share their values with ApplicationWindowMgrMetadata, as do
        /// WindowTitle, ToggleButtonSupportCommand, ContentOverride and ListBottomPaneItems.
        /// </summary>
        public static PropertyPath WindowHeightPath { get { return new PropertyPath(WindowHeight); } }

        public static PropertyPath WindowWidthPath { get { return new PropertyPath(WindowWidth); } }

        public static PropertyPath ToggleButtonSupportCommandPath { get { return new PropertyPath(ToggleButtonSupportCommand); } }

        public static PropertyPath HistoryNextCmdPath { get { return new PropertyPath(HistoryNextCmd); } }

        public static PropertyPath HistoryPreviousCmdPath { get { return new PropertyPath(HistoryPreviousCmd); } }

        public static PropertyPath HistoryTrackingButtonEnabledPath { get { return new PropertyPath(HistoryTrackingButtonEnabled); } }

        public static PropertyPath ListBottomPaneItemsPath { get { return new PropertyPath(ListBottomPaneItems); } }

        public static PropertyPath SupportControlContentPath { get { return new PropertyPath(SupportControlContent); } }

        public static PropertyPath IsEnableButtonsPath { get { return new PropertyPath(IsEnableButtons); } }
    }
}
