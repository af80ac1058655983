/*
 * Collects member names as string constants whose values equal their own identifiers, plus a
 * PropertyPath getter for sixteen of them. Many names come in pairs that differ only in the case
 * of the first letter, such as windowTitle and WindowTitle. Where a pair has a path getter, the
 * getter wraps the upper-case form. Some names, such as VisualElementLoaded, have neither a pair
 * nor a getter. Each getter builds a new PropertyPath on every read.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.ViewModels.Impl.Metadata
{
    using System.Windows;

    public static class AppWinVMMetadata
    {
        /// <summary>
        /// Values are literals and not nameof, so renaming a member elsewhere leaves these strings
        /// stale until they are edited by hand.
        /// </summary>
        public const string shownContent = "shownContent";
		
        public const string selectedEntryPoint = "selectedEntryPoint";

        public const string container = "container";

        public const string contentHistoryMgr = "contentHistoryMgr";

        public const string windowTitle = "windowTitle";

        public const string windowHeight = "windowHeight";

        public const string windowWidth = "windowWidth";

        public const string HistoryNextCmd = "HistoryNextCmd";

        public const string HistoryPreviousCmd = "HistoryPreviousCmd";

        /// <summary>
        /// Differs from HistoryTrackingButtonEnabled below only in its first letter. Because string
        /// comparison is case-sensitive, pick the one whose casing matches the target.
        /// </summary>
        public const string historyTrackingButtonEnabled = "historyTrackingButtonEnabled";

        public const string HistoryTrackingButtonEnabled = "HistoryTrackingButtonEnabled";

        /// <summary>
        /// isEnableButtons and IsEnableButtons follow the same case split as the history pair
        /// above.
        /// </summary>
        public const string isEnableButtons = "isEnableButtons";

        public const string IsEnableButtons = "IsEnableButtons";

        public const string SendEmailCommand = "SendEmailCommand";

        public const string ToggleButtonSupportCommand = "ToggleButtonSupportCommand";

        /// <summary>
        /// listBottomPaneItems and ListBottomPaneItems are likewise a pair, and only the upper-case
        /// one gets ListBottomPaneItemsPath.
        /// </summary>
        public const string listBottomPaneItems = "listBottomPaneItems";

        public const string ListBottomPaneItems = "ListBottomPaneItems";

        public const string EntryPointLibraryContentUpdated = "EntryPointLibraryContentUpdated";

        public const string buttonList = "buttonList";

        public const string ButtonList = "ButtonList";

        public const string SelectedEntryPoint = "SelectedEntryPoint";

        public const string ApplicationMenuViewModel = "ApplicationMenuViewModel";

        public const string ShownContent = "ShownContent";

        public const string VisualElementLoaded = "VisualElementLoaded";

        public const string WindowTitle = "WindowTitle";

        public const string WindowHeight = "WindowHeight";

        public const string WindowWidth = "WindowWidth";

        /// <summary>
        /// ContentOverride has no lower-case counterpart and no path getter.
        /// </summary>
        public const string ContentOverride = "ContentOverride";

        /// <summary>
        /// A PropertyPath built from a single name like this addresses one property directly on the
        /// binding source, with no dotted steps.
        /// </summary>
        public static PropertyPath HistoryNextCmdPath
        {
            get
            {
                return new PropertyPath(HistoryNextCmd);
            }
        }

        public static PropertyPath HistoryPreviousCmdPath
        {
            get
            {
                return new PropertyPath(HistoryPreviousCmd);
            }
        }

        public static PropertyPath HistoryTrackingButtonEnabledPath
        {
            get
            {
                return new PropertyPath(HistoryTrackingButtonEnabled);
            }
        }

        public static PropertyPath IsEnableButtonsPath
        {
            get
            {
                return new PropertyPath(IsEnableButtons);
            }
        }

        public static PropertyPath SendEmailCommandPath
        {
            get
            {
                return new PropertyPath(SendEmailCommand);
            }
        }

        public static PropertyPath ToggleButtonSupportCommandPath
        {
            get
            {
                return new PropertyPath(ToggleButtonSupportCommand);
            }
        }

        public static PropertyPath ListBottomPaneItemsPath
        {
            get
            {
                return new PropertyPath(ListBottomPaneItems);
            }
        }

        public static PropertyPath ButtonListPath
        {
            get
            {
                return new PropertyPath(ButtonList);
            }
        }

        public static PropertyPath SelectedEntryPointPath
        {
            get
            {
                return new PropertyPath(SelectedEntryPoint);
            }
        }

        public static PropertyPath ApplicationMenuViewModelPath
        {
            get
            {
                return new PropertyPath(ApplicationMenuViewModel);
            }
        }

        public static PropertyPath ShownContentPath
        {
            get
            {
                return new PropertyPath(ShownContent);
            }
        }

        public static PropertyPath WindowTitlePath
        {
            get
            {
                return new PropertyPath(WindowTitle);
            }
        }

        public static PropertyPath WindowHeightPath
        {
            get
            {
                return new PropertyPath(WindowHeight);
            }
        }

        public static PropertyPath WindowWidthPath
        {
            get
            {
                return new PropertyPath(WindowWidth);
            }
        }

        /// <summary>
        /// Declared after the path getters, but it follows the earlier pattern: a lower-case form
        /// and an upper-case form, with a path getter for the upper-case one.
        /// </summary>
        public const string progressOfShowing = "progressOfShowing";

        public const string ProgressOfShowing = "ProgressOfShowing";

        /// <summary>
        /// SendEmailCanExecute and SendEmail get no path getter, unlike SendEmailCommand.
        /// </summary>
        public const string SendEmailCanExecute = "SendEmailCanExecute";

        public const string SendEmail = "SendEmail";

        public static PropertyPath ProgressOfShowingPath
        {
            get
            {
                return new PropertyPath(ProgressOfShowing);
            }
        }

        public const string supportControlContent = "supportControlContent";

        /// <summary>
        /// Paired with supportControlContent above. SupportControlContentPath below wraps this
        /// upper-case form.
        /// </summary>
        public const string SupportControlContent = "SupportControlContent";

        public static PropertyPath SupportControlContentPath
        {
            get
            {
                return new PropertyPath(SupportControlContent);
            }
        }
    }
}
