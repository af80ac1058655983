/*
 * Holds one const string, valued exactly as its identifier reads.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views.Metadata
{
    public static class ChangePersonStatusViewMetadata
    {
        public const string ImportLogViewerView_Loaded = "ImportLogViewerView_Loaded";
    }
}
