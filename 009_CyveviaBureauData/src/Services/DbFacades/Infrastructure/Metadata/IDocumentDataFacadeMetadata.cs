/*
 * Holds document facade operation names as string constants whose values equal their field names.
 * GetDocument, DeleteDocument and GetCheckoutedDocuments also appear with identical values in
 * IDocumentDbFacadeMetadata, so the string alone does not show which class supplied it.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IDocumentDataFacadeMetadata
    {
        public const string GetDocument = "GetDocument";

        public const string GetDocumentNode = "GetDocumentNode";

        public const string SaveDocumentNode = "SaveDocumentNode";

        public const string GetParentDocumentNodeForClient = "GetParentDocumentNodeForClient";

        public const string GetDocumentWithDocumentNode = "GetDocumentWithDocumentNode";

        public const string GetDocumentSubNodes = "GetDocumentSubNodes";

		public const string GetCheckoutedDocuments = "GetCheckoutedDocuments";

        public const string DeleteDocument = "DeleteDocument";

        public const string HasAdminCheckoutedDocuments = "HasAdminCheckoutedDocuments";
    }
}
