/*
 * Declares the database reads and writes the C5 integration needs: persons by client id and type,
 * saves with or without notifying integrations, new clients, administrators, fiscal year types and
 * the mapping between person types and strings.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.C5Integration.IntegrationFacades
{
    /// <summary>
    /// The database reads and writes of the C5 import.
    /// </summary>
    public interface IC5IntegrationDbFacade
    {
        Person GetPerson(string clientId, PersonTypeEnum personType, out bool duplicatesExist);

        bool SavePersonNotifyIntegrations(Person person, string updatedBySignature, string guid = null, bool inBatch = false);

        bool SavePerson(Person person, string updatedBySignature, string guid = null, bool inBatch = false);

        Person CreateClient(int personTypeId, int administratorId, string documentFolderName);

        Person GetAdminById(int id);

        int? GetAdministratorId(string signature);

        int? GetFiscalYearType(string endMonth);

        /// <summary>
        /// C5XmlFileWriterTask writes this string as the client type when a type has no C5 label of
        /// its own, and writes an empty string when this returns false.
        /// </summary>
        bool GetStringFromPersonType(PersonTypeEnum personTypeEnum, out string personTypeString);

        bool GetPersonTypeFromString(string personTypeString, out PersonTypeEnum personTypeEnum);

        IBureauDbContext Context { get; }
    }
}
