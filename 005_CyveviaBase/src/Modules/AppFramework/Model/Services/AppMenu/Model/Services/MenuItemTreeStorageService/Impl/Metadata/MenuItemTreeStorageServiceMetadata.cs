namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Services.MenuItemTreeStorageService.Impl.Metadata
{
    using System.Diagnostics.CodeAnalysis;

    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation")]
    public static class MenuItemTreeStorageServiceMetadata
    {
        /// <summary>
        /// This repeats the two names from IMenuItemTreeStorageServiceMetadata and adds container;
        /// any rename must be applied to both classes.
        /// </summary>
        public const string container = "container";
        public const string AppendMenuItemToTree = "AppendMenuItemToTree";
        public const string RootMenuItemsList = "RootMenuItemsList";

        /// <summary>
        /// Every read creates a new PropertyPath.
        /// </summary>
        public static PropertyPath RootMenuItemsListPath { get { return new PropertyPath(RootMenuItemsList); } }
    }
}
