/*
 * Holds document folder operation names as string constants equal to their field names. Node
 * lookups come as separate keys by id, by name, by name and parent id, and for the program node.
 * Deletion has separate single-node, all-children and physical-folder names.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IDocumentFolderDbFacadeMetadata
    {
        public const string CheckIfDocumentNodeExists = "CheckIfDocumentNodeExists";

        public const string CheckIfDocumentNodeHasDocuments = "CheckIfDocumentNodeHasDocuments";

        public const string GetDocumentNodeById = "GetDocumentNodeById";

        public const string GetDocumentNode = "GetDocumentNode";

        public const string GetDocumentNodeByNameAndParentId = "GetDocumentNodeByNameAndParentId";

        public const string GetDocumentNodeByName = "GetDocumentNodeByName";

        public const string GetProgramDocumentNode = "GetProgramDocumentNode";

        public const string GetChildDocumentNodes = "GetChildDocumentNodes";

        public const string AddNewDocumentNode = "AddNewDocumentNode";

        public const string UpdateDocumentNode = "UpdateDocumentNode";

        public const string UpdateDocumentNodeName = "UpdateDocumentNodeName";

        public const string DeleteDocumentNode = "DeleteDocumentNode";

        public const string DeleteAllChildNodes = "DeleteAllChildNodes";

        /// <summary>
        /// GetPersonbyId keeps a lower-case b in both name and value, unlike GetPersonById in
        /// IPersonDbFacadeMetadata, so under case-sensitive comparison the two strings differ.
        /// </summary>
        public const string GetPersonbyId = "GetPersonbyId";

        public const string CheckIfFiscalYearHasDocuments = "CheckIfFiscalYearHasDocuments";

        public const string GetPrevYearDocumentNode = "GetPrevYearDocumentNode";

        public const string GetAllChildNodes = "GetAllChildNodes";

        public const string DeletePhysicalFolder = "DeletePhysicalFolder";
    }
}
