/*
 * Holds member names for the application menu view model: lowercase field names, their capitalized
 * property counterparts, one change name and one command name. PropertyPath getters cover
 * SetAppWindowSizeCommand, the four list and control properties, the three enable flags, and
 * SystemFilterVisible, which has no lowercase twin here.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels.Impl.Metadata
{
    using System.Diagnostics.CodeAnalysis;

    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation")]
    public static class ApplicationMenuViewModelMetadata
    {
        /// <summary>
        /// Lowercase names here differ from their capitalized partners only in case, for example
        /// menuList and MenuList, and count as different strings in ordinal comparison.
        /// </summary>
        public const string container = "container";
        public const string rightHandPaneItemsList = "rightHandPaneItemsList";
        public const string systemFilterControl = "systemFilterControl";
        public const string speedSearchControl = "speedSearchControl";

        /// <summary>
        /// Has no path getter, so it is available only as a string.
        /// </summary>
        public const string ApplicationMenuViewModelMenuItemTreeChanged = "ApplicationMenuViewModelMenuItemTreeChanged";

        public const string SetAppWindowSizeCommand = "SetAppWindowSizeCommand";
        public const string menuList = "menuList";

        public const string MenuList = "MenuList";
        public const string SystemFilterControl = "SystemFilterControl";
        public const string SpeedSearchControl = "SpeedSearchControl";
        public const string RightHandPaneItemsList = "RightHandPaneItemsList";

        /// <summary>
        /// Each enable flag appears twice, lowercase and capitalized; only the capitalized one gets
        /// a PropertyPath below.
        /// </summary>
        public const string isMenuEnable = "isMenuEnable";
        public const string IsMenuEnable = "IsMenuEnable";

        public const string isSpeedSearchEnable = "isSpeedSearchEnable";
        public const string IsSpeedSearchEnable = "IsSpeedSearchEnable";

        public const string isSystemFilterEnable = "isSystemFilterEnable";
        public const string IsSystemFilterEnable = "IsSystemFilterEnable";

        public const string SystemFilterVisible = "SystemFilterVisible";


        /// <summary>
        /// Every getter returns a new PropertyPath wrapping the capitalized constant.
        /// </summary>
        public static PropertyPath SetAppWindowSizeCommandPath { get { return new PropertyPath(SetAppWindowSizeCommand); } }

        public static PropertyPath MenuListPath { get { return new PropertyPath(MenuList); } }

        public static PropertyPath SystemFilterControlPath { get { return new PropertyPath(SystemFilterControl); } }

        public static PropertyPath SpeedSearchControlPath { get { return new PropertyPath(SpeedSearchControl); } }

        public static PropertyPath RightHandPaneItemsListPath { get { return new PropertyPath(RightHandPaneItemsList); } }

        public static PropertyPath IsMenuEnablePath { get { return new PropertyPath(IsMenuEnable); } }

        public static PropertyPath IsSpeedSearchEnablePath { get { return new PropertyPath(IsSpeedSearchEnable); } }

        public static PropertyPath IsSystemFilterEnablePath { get { return new PropertyPath(IsSystemFilterEnable); } }

        public static PropertyPath SystemFilterVisiblePath { get { return new PropertyPath(SystemFilterVisible); } }
    }
}
