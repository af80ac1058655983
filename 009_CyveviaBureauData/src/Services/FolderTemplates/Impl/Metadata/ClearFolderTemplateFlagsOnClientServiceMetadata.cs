/*
 * String keys for the flag-clearing service, each value equal to its identifier: two lower-case
 * entries and one method name.
 */
namespace Cyvevia.Bureau.Data.Services.FolderTemplates.Impl.Metadata
{
    public static class ClearFolderTemplateFlagsOnClientServiceMetadata
    {
        public const string configurator = "configurator";
        public const string documentFolderDbFacade = "documentFolderDbFacade";
        public const string ClearFolderTemplateFlags = "ClearFolderTemplateFlags";
    }
}
