/*
 * Holds the text "Do" under the constant Do.
 */
namespace Cyvevia.Bureau.Base.Modules.FolderTemplate.Metadata
{
    public static class IDisconnectDocumentNodeFromTemplateTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
