/*
 * Names held as const strings through nameof: three lower-case names, then Do,
 * ProcessNodeAndSubNodes and ConnectNode, each equal to its identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.FolderTemplate.Impl.Metadata
{
    public static class ConnectDocumentNodeToTemplateTaskMetadata
    {
        public const string configurator = nameof(configurator);
        public const string documentFolderFacade = nameof(documentFolderFacade);
        public const string documentFolderDbFacade = nameof(documentFolderDbFacade);

        public const string Do = nameof(Do);
        public const string ProcessNodeAndSubNodes = nameof(ProcessNodeAndSubNodes);
        public const string ConnectNode = nameof(ConnectNode);
    }
}
