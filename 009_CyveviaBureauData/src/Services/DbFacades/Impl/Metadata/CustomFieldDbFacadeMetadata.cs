/*
 * Defines string constants whose values repeat their own identifiers letter for letter. A
 * lowercase-initial group comes first, then a capitalized group. Being const, the values are
 * copied into calling assemblies when those are compiled, so a changed value reaches another
 * assembly only after that assembly is rebuilt.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
public static class CustomFieldDbFacadeMetadata
{
	/// <summary>
	/// entityFactory, guidService and container have the same values as constants in other metadata
	/// classes, so the string alone does not show which class supplied it.
	/// </summary>
	public const string entityFactory = "entityFactory";
	public const string guidService = "guidService";
	public const string container = "container";
	
	public const string GetCustomFieldDefinition = "GetCustomFieldDefinition";
	public const string CreateNewCustomFieldDefination = "CreateNewCustomFieldDefination";
	public const string AddCustomFieldDefinition = "AddCustomFieldDefinition";
	public const string AddFiscalCustomField = "AddFiscalCustomField";
	public const string AddCustomFieldToPeople = "AddCustomFieldToPeople";
	public const string DeleteCustomFieldDefinition = "DeleteCustomFieldDefinition";
	public const string DeleteCustomFieldValue = "DeleteCustomFieldValue";
	public const string DeleteOldCustomFieldFromPeople = "DeleteOldCustomFieldFromPeople";
	public const string AddMissingCustomFieldsToPerson = "AddMissingCustomFieldsToPerson";
	public const string DeleteCustomFieldsFromPerson = "DeleteCustomFieldsFromPerson";
	public const string Dispose = "Dispose";
	/// <summary>
	/// GetPersonIds is a leading part of GetPersonIdsToDelete, as GetListOfPersons is of
	/// GetListOfPersonsIds, so only whole-string equality tells each pair apart.
	/// </summary>
	public const string GetPersonIds = "GetPersonIds";
	public const string GetPersonIdsToDelete = "GetPersonIdsToDelete";
	public const string GetListOfPersons = "GetListOfPersons";
	public const string GetListOfPersonsIds = "GetListOfPersonsIds";
	public const string GetCustomField = "GetCustomField";
	public const string GetCustomFieldValueFromDefinition = "GetCustomFieldValueFromDefinition";
	
	
}
}
