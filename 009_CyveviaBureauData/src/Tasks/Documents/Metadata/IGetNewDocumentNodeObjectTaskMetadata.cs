namespace Cyvevia.Bureau.Data.Tasks.Documents.Metadata
{
    //[{Do}] "This is used by client to create new DocumentNode object"
    public static class IGetNewDocumentNodeObjectTaskMetadata
    {
        /// <summary>
        /// Each constant's value equals its own name, so it can be used as a key to look up the
        /// described member.
        /// </summary>
        public const string Do = "Do";
    }
}
