/*
 * Holds the interface's Do method name; its value equals the one in
 * ValidationDuplicateSignatureTaskMetadata.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Tasks.Metadata
{
    public static class IValidationDuplicateSignatureTaskMetadata
    {
        public const string Do = "Do";
    }
}
