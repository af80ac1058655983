/*
 * Holds document operation names as string constants equal to their field names. GetDocument,
 * DeleteDocument and GetCheckoutedDocuments repeat values from IDocumentDataFacadeMetadata. The
 * checkout and search names come in separate all, my-clients and my-office variants, each with its
 * own key.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IDocumentDbFacadeMetadata
    {
        public const string AddNewDocument = "AddNewDocument";

        public const string GetDocuments = "GetDocuments";

        public const string GetDocumentsByFolderPath = "GetDocumentsByFolderPath";

        public const string GetDocumentId = "GetDocumentId";

        public const string UpdateDocument = "UpdateDocument";

        public const string UpdateDocumentName = "UpdateDocumentName";

        public const string DeleteDocument = "DeleteDocument";

        public const string CheckIfDocumentExists = "CheckIfDocumentExists";

        public const string UpdateOrAddLastOpenedDocument = "UpdateOrAddLastOpenedDocument";

        public const string GetDocument = "GetDocument";

        public const string GetCheckoutedDocuments = "GetCheckoutedDocuments";

        public const string GetAllCheckoutedDocuments = "GetAllCheckoutedDocuments";

        public const string GetMyClientsCheckoutedDocuments = "GetMyClientsCheckoutedDocuments";

        public const string GetMyOfficeCheckoutedDocuments = "GetMyOfficeCheckoutedDocuments";

        public const string SearchAllDocuments = "SearchAllDocuments";

        public const string SearchMyClientDocuments = "SearchMyClientDocuments";

        /// <summary>
        /// The value keeps the capital F in SearchMyOFficeDocuments, and ordinal comparison is
        /// case-sensitive, so a key written SearchMyOfficeDocuments would not match it.
        /// </summary>
        public const string SearchMyOFficeDocuments = "SearchMyOFficeDocuments";

        public const string RemoveSruFileMetaDataFromDb = "RemoveSruFileMetaDataFromDb";
    }
}
