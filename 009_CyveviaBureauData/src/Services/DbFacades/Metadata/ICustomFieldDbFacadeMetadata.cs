/*
 * Holds custom field operation names as string constants equal to their field names. They cover
 * field definitions, values, and adding or removing fields on people and persons.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class ICustomFieldDbFacadeMetadata
    {
        public const string GetCustomFieldDefinition = "GetCustomFieldDefinition";

        public const string AddCustomFieldToPeople = "AddCustomFieldToPeople";

        public const string DeleteOldCustomFieldFromPeople = "DeleteOldCustomFieldFromPeople";

        public const string AddCustomFieldDefinition = "AddCustomFieldDefinition";

        public const string DeleteCustomFieldDefinition = "DeleteCustomFieldDefinition";

        public const string DeleteCustomFieldValue = "DeleteCustomFieldValue";

        public const string AddMissingCustomFieldsToPerson = "AddMissingCustomFieldsToPerson";

        public const string DeleteCustomFieldsFromPerson = "DeleteCustomFieldsFromPerson";

        /// <summary>
        /// The value keeps the field's spelling, CreateNewCustomFieldDefination, so any lookup must
        /// use that exact text.
        /// </summary>
        public const string CreateNewCustomFieldDefination = "CreateNewCustomFieldDefination";

        public const string AddFiscalCustomField = "AddFiscalCustomField";
    }
}
