/*
 * Holds one key, Do, for the interface's single method.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Tasks.Metadata
{
    public static class IDeleteSruFileMetaDataFromDbTaskMetadata
    {
        public const string Do = "Do";
    }
}
