/*
 * Holds the member names of an app menu item as string constants, with PropertyPath getters for
 * the four bindable ones: ToolTip, FunctionCommand, SubMenu and Color. The names container,
 * FunctionCommandInternal and SubMenuCollectionChanged have no path getter.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppMenu.Model.Entities.Impl.Metadata
{
    using System.Diagnostics.CodeAnalysis;

    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation")]
    public static class AppMenuItemMetadata
    {
        /// <summary>
        /// Constants are inlined into calling assemblies when those compile, so changing a value
        /// here takes effect there only after they are rebuilt.
        /// </summary>
        public const string container = "container";
        public const string FunctionCommandInternal = "FunctionCommandInternal";
        public const string SubMenuCollectionChanged = "SubMenuCollectionChanged";
        public const string ToolTip = "ToolTip";
        public const string FunctionCommand = "FunctionCommand";
        public const string SubMenu = "SubMenu";
        public const string Color = "Color";

        public static PropertyPath ToolTipPath { get { return new PropertyPath(ToolTip); } }

        public static PropertyPath FunctionCommandPath { get { return new PropertyPath(FunctionCommand); } }

        public static PropertyPath SubMenuPath { get { return new PropertyPath(SubMenu); } }

        public static PropertyPath ColorPath { get { return new PropertyPath(Color); } }
    }
}
