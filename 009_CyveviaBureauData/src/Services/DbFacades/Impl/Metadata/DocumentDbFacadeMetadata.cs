/*
 * Defines string constants whose values match their identifiers exactly, including casing. One
 * lowercase-initial entry comes first, then a group of capitalized names. As consts they can serve
 * as switch labels or attribute arguments.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class DocumentDbFacadeMetadata
{
	public const string configurator = "configurator";
	
	public const string AddNewDocument = "AddNewDocument";
	public const string GetDocuments = "GetDocuments";
	public const string GetDocumentsByFolderPath = "GetDocumentsByFolderPath";
	/// <summary>
	/// GetDocument is a leading part of GetDocumentId, GetDocuments and GetDocumentsByFolderPath,
	/// and UpdateDocument is a leading part of UpdateDocumentName, so only whole-string equality
	/// keeps them apart.
	/// </summary>
	public const string GetDocument = "GetDocument";
	public const string GetCheckoutedDocuments = "GetCheckoutedDocuments";
	public const string GetAllCheckoutedDocuments = "GetAllCheckoutedDocuments";
	public const string GetMyClientsCheckoutedDocuments = "GetMyClientsCheckoutedDocuments";
	public const string GetMyOfficeCheckoutedDocuments = "GetMyOfficeCheckoutedDocuments";
	public const string SearchAllDocuments = "SearchAllDocuments";
	public const string SearchMyClientDocuments = "SearchMyClientDocuments";
	public const string SearchMyOFficeDocuments = "SearchMyOFficeDocuments";
	public const string RemoveSruFileMetaDataFromDb = "RemoveSruFileMetaDataFromDb";
	public const string GetDocumentId = "GetDocumentId";
	public const string UpdateDocument = "UpdateDocument";
	public const string UpdateDocumentName = "UpdateDocumentName";
	public const string DeleteDocument = "DeleteDocument";
	public const string CheckIfDocumentExists = "CheckIfDocumentExists";
	public const string UpdateOrAddLastOpenedDocument = "UpdateOrAddLastOpenedDocument";
	public const string GetLastOpenedDocument = "GetLastOpenedDocument";
	
	
}
}
