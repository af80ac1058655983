/*
 * Const strings through nameof for configurator, documentFolderDbFacade and Do, each given its
 * identifier as its value.
 */
namespace Cyvevia.Bureau.Base.Modules.FolderTemplate.Impl.Metadata
{
    public static class DisconnectDocumentNodeFromTemplateTaskMetadata
    {
        public const string configurator = nameof(configurator);
        public const string documentFolderDbFacade = nameof(documentFolderDbFacade);

        public const string Do = nameof(Do);
    }
}
