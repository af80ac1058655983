/*
 * One key, for the interface's only method.
 */
namespace Cyvevia.Bureau.Data.Services.FolderTemplates.Metadata
{
    public static class IClearFolderTemplateFlagsOnClientServiceMetadata
    {
        public const string ClearFolderTemplateFlags = "ClearFolderTemplateFlags";
    }
}
