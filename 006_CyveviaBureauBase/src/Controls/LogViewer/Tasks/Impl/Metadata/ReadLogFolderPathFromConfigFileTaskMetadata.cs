/*
 * Holds the name Do as a string constant built with nameof.
 */
namespace Cyvevia.Bureau.Base.Controls.LogViewer.Tasks.Impl.Metadata
{
    public static class ReadLogFolderPathFromConfigFileTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
