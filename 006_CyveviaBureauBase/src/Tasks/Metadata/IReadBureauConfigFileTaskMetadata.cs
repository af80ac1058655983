/*
 * Holds the Do and DebugMode names, equal to those in ReadBureauConfigFileTaskMetadata, and a
 * PropertyPath for DebugMode rebuilt on every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    using System.Windows;

    public static class IReadBureauConfigFileTaskMetadata
    {
        public const string Do = "Do";
        public const string DebugMode = "DebugMode";

        public static PropertyPath DebugModePath { get { return new PropertyPath(DebugMode); } }
    }
}
#pragma warning restore 1591
