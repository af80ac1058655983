namespace Cyvevia.Bureau.Data.Tasks.Documents.Metadata
{
    //[{Do}] "This is basically a template task for defining new Document object from client"
    public static class IGetNewDocumentObjectTaskMetadata
    {
        /// <summary>
        /// The value matches the member name, so the metadata comment above can be looked up by
        /// this key.
        /// </summary>
        public const string Do = "Do";
    }
}
