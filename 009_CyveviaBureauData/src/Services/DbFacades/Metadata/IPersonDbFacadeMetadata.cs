/*
 * Holds person operation names as string constants equal to their field names. Because they are
 * const, referencing assemblies hold copies of the text, and a changed value takes effect there
 * only after they are recompiled.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IPersonDbFacadeMetadata
    {
        public const string CreatePerson = "CreatePerson";

        public const string SavePerson = "SavePerson";

        public const string DeletePerson = "DeletePerson";

        /// <summary>
        /// There are three AddEmpty constants, one each for the mailing, visiting and invoice
        /// addresses.
        /// </summary>
        public const string AddEmptyMailingAddress = "AddEmptyMailingAddress";

        public const string AddEmptyVisitingAddress = "AddEmptyVisitingAddress";

        public const string AddEmptyInvoiceAddress = "AddEmptyInvoiceAddress";

        public const string MakeAdministrator = "MakeAdministrator";

        public const string MakeClient = "MakeClient";

        public const string IsPersonNotExists = "IsPersonNotExists";

        public const string GetPersonById = "GetPersonById";

        public const string GetPersonBySsn = "GetPersonBySsn";

        public const string GetPersonByClientNumber = "GetPersonByClientNumber";

        public const string GetPersonWithCustomFields = "GetPersonWithCustomFields";

        public const string GetPersonWithDocumentNode = "GetPersonWithDocumentNode";

        public const string GetClientIdsByFolderTemplateId = "GetClientIdsByFolderTemplateId";

        /// <summary>
        /// IsExistsDuplicatePerson, CheckIfPersonExists and IsPersonNotExists above are three
        /// separate keys.
        /// </summary>
        public const string IsExistsDuplicatePerson = "IsExistsDuplicatePerson";

        public const string CheckIfPersonExists = "CheckIfPersonExists";

        public const string GetNumberOfClientsWithFolderTemplateId = "GetNumberOfClientsWithFolderTemplateId";

        public const string GetPersonIdByEmail = "GetPersonIdByEmail";
    }
}
