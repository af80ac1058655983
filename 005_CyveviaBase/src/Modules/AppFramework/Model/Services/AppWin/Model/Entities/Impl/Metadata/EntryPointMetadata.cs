/*
 * Holds the four entry point member names Caption, Icon, Function and Color as constants, each
 * with a PropertyPath getter that builds a new path on every read. The values equal those in
 * IEntryPointMetadata.
 */
namespace Cyvevia.Base.Modules.AppFramework.Model.Services.AppWin.Model.Entities.Impl.Metadata
{
    using System.Diagnostics.CodeAnalysis;

    using System.Windows;

    /// <summary>
    /// Class that contains all constant values (Metadata) like string IDs for fields, properties, methods
    /// of 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes", Justification = "Framework Relaxation")]
    public static class EntryPointMetadata
    {
        public const string Caption = "Caption";
        public const string Icon = "Icon";
        public const string Function = "Function";
        public const string Color = "Color";

        /// <summary>
        /// Binding through this path reads the Caption property of whatever object is the binding
        /// source.
        /// </summary>
        public static PropertyPath CaptionPath { get { return new PropertyPath(Caption); } }

        public static PropertyPath IconPath { get { return new PropertyPath(Icon); } }

        public static PropertyPath FunctionPath { get { return new PropertyPath(Function); } }

        public static PropertyPath ColorPath { get { return new PropertyPath(Color); } }
    }
}
