/*
 * One const string, Do, whose value is "Do".
 */
namespace Cyvevia.Bureau.Base.Modules.FolderTemplate.Metadata
{
    public static class IConnectDocumentNodeToTemplateTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
