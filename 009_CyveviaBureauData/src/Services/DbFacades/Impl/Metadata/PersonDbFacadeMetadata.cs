/*
 * Defines string constants, each value spelled exactly like its identifier. A short first group is
 * followed by a long capitalized group. Several values also appear in other metadata classes.
 * Because they are const, callers in other assemblies hold copies fixed at their compile time, so
 * changing a value requires rebuilding those callers.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class PersonDbFacadeMetadata
{
	/// <summary>
	/// PartnerSsn is capitalized yet sits in the first group beside lowercase-initial entries. The
	/// grouping here rests only on placement, not on casing.
	/// </summary>
	public const string PartnerSsn = "PartnerSsn";
	public const string customFieldDbFacade = "customFieldDbFacade";
	public const string entityFactory = "entityFactory";
	public const string guidService = "guidService";
	/// <summary>
	/// deleteOperationTask equals the value in OperationDbFacadeMetadata, and entityFactory and
	/// guidService equal those in CustomFieldDbFacadeMetadata.
	/// </summary>
	public const string deleteOperationTask = "deleteOperationTask";
	public const string deleteSruFileMetaDataFromDbTask = "deleteSruFileMetaDataFromDbTask";
	
	public const string CreatePerson = "CreatePerson";
	public const string MakeAdministrator = "MakeAdministrator";
	public const string MakeClient = "MakeClient";
	public const string MakeOfficial = "MakeOfficial";
	public const string MakePartner = "MakePartner";
	public const string SavePerson = "SavePerson";
	public const string AddEmptyVisitingAddress = "AddEmptyVisitingAddress";
	public const string AddEmptyMailingAddress = "AddEmptyMailingAddress";
	public const string AddEmptyInvoiceAddress = "AddEmptyInvoiceAddress";
	public const string CommonEmptyAddressFields = "CommonEmptyAddressFields";
	/// <summary>
	/// DeletePerson is a leading part of DeletePersonRespite, DeletePersonMaterialFiles,
	/// DeletePersonActivities and DeletePersonOperations, so a prefix match on it would find five
	/// entries.
	/// </summary>
	public const string DeletePerson = "DeletePerson";
	public const string DeletePersonRespite = "DeletePersonRespite";
	public const string DeleteDigitalSignatures = "DeleteDigitalSignatures";
	public const string DeleteAdminFans = "DeleteAdminFans";
	public const string DeleteAdminFavorites = "DeleteAdminFavorites";
	public const string IsPersonNotExists = "IsPersonNotExists";
	public const string GetPersonById = "GetPersonById";
	public const string GetPersonBySsn = "GetPersonBySsn";
	public const string CheckIfPersonExists = "CheckIfPersonExists";
	public const string GetPersonWithCustomFields = "GetPersonWithCustomFields";
	public const string GetPersonByClientNumber = "GetPersonByClientNumber";
	public const string GetPersonWithDocumentNode = "GetPersonWithDocumentNode";
	public const string GetClientIdsByFolderTemplateId = "GetClientIdsByFolderTemplateId";
	public const string GetNumberOfClientsWithFolderTemplateId = "GetNumberOfClientsWithFolderTemplateId";
	public const string IsExistsDuplicatePerson = "IsExistsDuplicatePerson";
	public const string GetPersonIdByEmail = "GetPersonIdByEmail";
	public const string DeleteClientAgreements = "DeleteClientAgreements";
	public const string DeleteDocumentsCommunications = "DeleteDocumentsCommunications";
	public const string DeleteCommunications = "DeleteCommunications";
	public const string DeleteDocumentNodesAndDocuments = "DeleteDocumentNodesAndDocuments";
	public const string DeleteClientOfficials = "DeleteClientOfficials";
	public const string DeletePersonMaterialFiles = "DeletePersonMaterialFiles";
	public const string DeletePersonActivities = "DeletePersonActivities";
	public const string DeletePersonOperations = "DeletePersonOperations";
	/// <summary>
	/// UpdateAddressGuid and UpdatePhoneGuid differ from UpdateAddressGuids and UpdatePhoneGuids
	/// only by the final s, so each singular value is a leading part of its plural.
	/// </summary>
	public const string UpdateAddressGuids = "UpdateAddressGuids";
	public const string UpdatePhoneGuids = "UpdatePhoneGuids";
	public const string UpdateAddressGuid = "UpdateAddressGuid";
	public const string UpdatePhoneGuid = "UpdatePhoneGuid";
	public const string DeleteAddressGuids = "DeleteAddressGuids";
	
	
}
}
