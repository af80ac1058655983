/*
 * Holds the three member names ToolTip, FunctionCommand and SubMenu as constants, with a
 * PropertyPath getter for each. The values match the same-named constants in AppMenuItemMetadata,
 * so paths from either class name the same properties.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities.Metadata
{
    using System.Diagnostics.CodeAnalysis;

    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation"),
     SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1648:InheritDocMustBeUsedWithInheritingClass", Justification = "Portable Library Relaxation")]
    public static class IAppMenuItemMetadata
    {
        public const string ToolTip = "ToolTip";
        public const string FunctionCommand = "FunctionCommand";
        public const string SubMenu = "SubMenu";

        /// <summary>
        /// A new PropertyPath is built on each read; a single name like this binds to the property
        /// of that name on the binding source.
        /// </summary>
        public static PropertyPath ToolTipPath { get { return new PropertyPath(ToolTip); } }

        public static PropertyPath FunctionCommandPath { get { return new PropertyPath(FunctionCommand); } }

        public static PropertyPath SubMenuPath { get { return new PropertyPath(SubMenu); } }
    }
}
