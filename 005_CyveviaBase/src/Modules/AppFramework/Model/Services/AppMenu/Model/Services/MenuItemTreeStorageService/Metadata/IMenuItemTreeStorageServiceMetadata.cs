/*
 * Holds the names AppendMenuItemToTree and RootMenuItemsList as constants, with a PropertyPath
 * getter only for RootMenuItemsList.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Services.MenuItemTreeStorageService.Metadata
{
    using System.Diagnostics.CodeAnalysis;

    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation"),
     SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1648:InheritDocMustBeUsedWithInheritingClass", Justification = "Portable Library Relaxation")]
    public static class IMenuItemTreeStorageServiceMetadata
    {
        public const string AppendMenuItemToTree = "AppendMenuItemToTree";
        public const string RootMenuItemsList = "RootMenuItemsList";

        /// <summary>
        /// Returns a new PropertyPath on each read, so callers never share an instance; the string
        /// matches RootMenuItemsList in MenuItemTreeStorageServiceMetadata.
        /// </summary>
        public static PropertyPath RootMenuItemsListPath { get { return new PropertyPath(RootMenuItemsList); } }
    }
}
