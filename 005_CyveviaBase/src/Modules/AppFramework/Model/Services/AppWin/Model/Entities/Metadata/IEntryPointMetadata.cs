/*
 * Holds the same four entry point member names as EntryPointMetadata, Caption, Icon, Function and
 * Color, with a PropertyPath getter for each.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities.Metadata
{
    using System.Diagnostics.CodeAnalysis;

    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Portable Library Relaxation"),
     SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1648:InheritDocMustBeUsedWithInheritingClass", Justification = "Portable Library Relaxation")]
    public static class IEntryPointMetadata
    {
        /// <summary>
        /// These are const, so their values are compiled into callers; editing one requires
        /// rebuilding dependent code for the change to show.
        /// </summary>
        public const string Caption = "Caption";
        public const string Icon = "Icon";
        public const string Function = "Function";
        public const string Color = "Color";

        public static PropertyPath CaptionPath { get { return new PropertyPath(Caption); } }

        public static PropertyPath IconPath { get { return new PropertyPath(Icon); } }

        public static PropertyPath FunctionPath { get { return new PropertyPath(Function); } }
        /// <summary>
        /// Like the other getters, this returns a new PropertyPath on each access.
        /// </summary>
        public static PropertyPath ColorPath { get { return new PropertyPath(Color); } }
    }
}
