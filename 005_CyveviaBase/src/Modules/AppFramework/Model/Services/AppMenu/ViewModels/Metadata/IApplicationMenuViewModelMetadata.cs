/*
 * Holds seven member names of the application menu view model with a PropertyPath getter for each:
 * the window size command, two lists, the filter visibility and three enable flags. All values
 * equal capitalized constants in ApplicationMenuViewModelMetadata. That class also lists field
 * names and the speed search and filter control properties that are left out here.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.ViewModels.Metadata
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation"),
    SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1648:InheritDocMustBeUsedWithInheritingClass", Justification = "Portable Library Relaxation")]
    public static class IApplicationMenuViewModelMetadata
    {
        public const string SetAppWindowSizeCommand = "SetAppWindowSizeCommand";
        public const string MenuList = "MenuList";

        public const string RightHandPaneItemsList = "RightHandPaneItemsList";
        public const string SystemFilterVisible = "SystemFilterVisible";

        /// <summary>
        /// Flag names must match the view model's property names exactly, since a PropertyPath
        /// resolves members by name.
        /// </summary>
        public const string IsMenuEnable = "IsMenuEnable";
        public const string IsSystemFilterEnable = "IsSystemFilterEnable";
        public const string IsSpeedSearchEnable = "IsSpeedSearchEnable";

        /// <summary>
        /// Each read builds a new PropertyPath from the constant above it.
        /// </summary>
        public static PropertyPath SetAppWindowSizeCommandPath { get { return new PropertyPath(SetAppWindowSizeCommand); } }

        public static PropertyPath MenuListPath { get { return new PropertyPath(MenuList); } }

        public static PropertyPath RightHandPaneItemsListPath { get { return new PropertyPath(RightHandPaneItemsList); } }
        public static PropertyPath SystemFilterVisiblePath { get { return new PropertyPath(SystemFilterVisible); } }

        public static PropertyPath IsMenuEnablePath { get { return new PropertyPath(IsMenuEnable); } }

        public static PropertyPath IsSystemFilterEnablePath { get { return new PropertyPath(IsSystemFilterEnable); } }

        public static PropertyPath IsSpeedSearchEnablePath { get { return new PropertyPath(IsSpeedSearchEnable); } }
    }
}
