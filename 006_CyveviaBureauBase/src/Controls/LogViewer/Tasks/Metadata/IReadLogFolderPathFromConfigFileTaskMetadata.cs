/*
 * Holds the interface member name Do as a nameof string constant.
 */
namespace Cyvevia.Bureau.Base.Controls.LogViewer.Tasks.Metadata
{
    public static class IReadLogFolderPathFromConfigFileTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
