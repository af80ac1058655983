/*
 * Two keys. ApplyYearFolders covers both overloads of that interface method.
 */
namespace Cyvevia.Bureau.Data.Services.FolderTemplates.Metadata
{
    public static class IApplyFolderTemplateOnClientServiceMetadata
    {
        public const string ApplyRegularFolders = "ApplyRegularFolders";
        public const string ApplyYearFolders = "ApplyYearFolders";
    }
}
