/*
 * Holds one key, Do, whose value spells its own name.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Tasks.Impl.Metadata
{
    public static class DeleteSruFileMetaDataFromDbTaskMetadata
    {
        public const string Do = "Do";
    }
}
