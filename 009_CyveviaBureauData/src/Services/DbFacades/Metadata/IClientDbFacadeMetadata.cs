/*
 * Holds client facade operation names as string constants, each value equal to its field name.
 * Because the values are const, they are copied into referencing assemblies when those compile.
 * Renaming a constant's field does not change its value unless both are edited together.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IClientDbFacadeMetadata
    {
        public const string CheckIfClientExists = "CheckIfClientExists";

        public const string SaveClient = "SaveClient";

        public const string DeleteClient = "DeleteClient";

        public const string CreateClient = "CreateClient";

        /// <summary>
        /// CreateClientWithSsn is its own name, separate from CreateClient, so the two creation
        /// paths get distinct keys.
        /// </summary>
        public const string CreateClientWithSsn = "CreateClientWithSsn";

        /// <summary>
        /// MakeClient also appears, with the same value, in IPersonDbFacadeMetadata.
        /// </summary>
        public const string MakeClient = "MakeClient";

        public const string GetNumberOfActiveClients = "GetNumberOfActiveClients";

        public const string GetNumberOfClientsByAdmin = "GetNumberOfClientsByAdmin";

        public const string GetClientById = "GetClientById";

        public const string GetActiveClientById = "GetActiveClientById";

        public const string GetClientByIdWithFiscalYear = "GetClientByIdWithFiscalYear";

        public const string GetClientWithCustomFields = "GetClientWithCustomFields";

        public const string GetAllClients = "GetAllClients";

        public const string GetAllClientsByIdList = "GetAllClientsByIdList";

        public const string GetAllActiveClients = "GetAllActiveClients";

        public const string GetClientsNumbers = "GetClientsNumbers";

        public const string GetAllActivePrivatePersonsWithRespites = "GetAllActivePrivatePersonsWithRespites";

        /// <summary>
        /// The office-scoped variant is a separate constant from the unscoped name above, so each
        /// query has its own key.
        /// </summary>
        public const string GetAllActivePrivatePersonsWithRespitesInOffice = "GetAllActivePrivatePersonsWithRespitesInOffice";

        public const string GetPrivatePersonBySsn = "GetPrivatePersonBySsn";

        public const string GetClientId = "GetClientId";

        public const string GetTimeTrackedClient = "GetTimeTrackedClient";
    }
}
