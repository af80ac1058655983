/*
 * Defines string constants, each identical to its identifier. Three lowercase-initial entries come
 * first, then capitalized names. configurator has the same value as the entry in
 * DocumentDbFacadeMetadata, so the value alone does not tell the two classes apart.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class DocumentFolderDbFacadeMetadata
{
	public const string configurator = "configurator";
	public const string fiscalYearDbFacade = "fiscalYearDbFacade";
	public const string personDbFacade = "personDbFacade";
	
	/// <summary>
	/// GetDocumentNode is a leading part of GetDocumentNodeById, GetDocumentNodeByName and
	/// GetDocumentNodeByNameAndParentId, and GetDocumentNodeByName is a leading part of the last,
	/// so a prefix match would hit several entries.
	/// </summary>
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
	public const string DeletePhysicalFolder = "DeletePhysicalFolder";
	public const string DeleteAllChildNodes = "DeleteAllChildNodes";
	public const string GetAllChildNodes = "GetAllChildNodes";
	public const string GetPersonbyId = "GetPersonbyId";
	public const string GetPrevYearDocumentNode = "GetPrevYearDocumentNode";
	/// <summary>
	/// CheckIfDocumentNodeExists, CheckIfDocumentNodeHasDocuments and
	/// CheckIfDocumentNodeAndChildNodesHasDocuments all begin with CheckIfDocumentNode, so that
	/// prefix matches three entries.
	/// </summary>
	public const string CheckIfDocumentNodeExists = "CheckIfDocumentNodeExists";
	public const string CheckIfDocumentNodeHasDocuments = "CheckIfDocumentNodeHasDocuments";
	public const string CheckIfFiscalYearHasDocuments = "CheckIfFiscalYearHasDocuments";
	public const string CheckIfDocumentNodeAndChildNodesHasDocuments = "CheckIfDocumentNodeAndChildNodesHasDocuments";
	public const string CheckIfFolderContainsAnyPhysicalFiles = "CheckIfFolderContainsAnyPhysicalFiles";
	
	
}
}
