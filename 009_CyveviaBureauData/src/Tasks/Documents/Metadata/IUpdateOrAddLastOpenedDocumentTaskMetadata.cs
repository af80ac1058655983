namespace Cyvevia.Bureau.Data.Tasks.Documents.Metadata
{
    //[{Do}] "This is used for creating or updating last opened document"
    public static class IUpdateOrAddLastOpenedDocumentTaskMetadata
    {
        /// <summary>
        /// The value equals the name, keying the description of the create-or-update member.
        /// </summary>
        public const string Do = "Do";
    }
}
