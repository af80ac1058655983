/*
 * Holds string constants whose values equal their own identifiers: two dependency names and a list
 * of method names. As const fields they are copied into referencing assemblies at compile time, so
 * a changed value takes effect only after those assemblies are rebuilt.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl.Metadata
{
    public static class ClientDbFacadeMetadata
    {
        #region Properties

        // Dependencies
        public const string personDbFacade = "personDbFacade";
        /// <summary>
        /// Has the same value as the container constant in AdminDbFacadeMetadata, but the two
        /// classes declare it separately, so changing one does not change the other.
        /// </summary>
        public const string container = "container";

        // Methods
        public const string SaveClient = "SaveClient";
        public const string DeleteClient = "DeleteClient";
        /// <summary>
        /// CreateClientWithSsn and CreateClient are separate entries, as are the active, in-office
        /// and all-clients variants below. Each string must therefore be matched exactly.
        /// </summary>
        public const string CreateClientWithSsn = "CreateClientWithSsn";
        public const string CreateClient = "CreateClient";
        public const string SetDefaultRespiteTypeAndElectronicRespiteRequest = "SetDefaultRespiteTypeAndElectronicRespiteRequest";
        public const string MakeClient = "MakeClient";
        public const string GetNumberOfActiveClients = "GetNumberOfActiveClients";
        public const string GetNumberOfClientsByAdmin = "GetNumberOfClientsByAdmin";
        public const string GetClientWithCustomFields = "GetClientWithCustomFields";
        public const string GetClientById = "GetClientById";
        public const string CheckIfClientExists = "CheckIfClientExists";
        public const string GetClientsNumbers = "GetClientsNumbers";
        public const string GetAllActivePrivatePersonsWithRespites = "GetAllActivePrivatePersonsWithRespites";
        public const string GetAllActivePrivatePersonsWithRespitesInOffice = "GetAllActivePrivatePersonsWithRespitesInOffice";
        public const string GetActiveClientById = "GetActiveClientById";
        public const string GetAllClientsByIdList = "GetAllClientsByIdList";
        public const string GetAllActiveClients = "GetAllActiveClients";
        public const string GetActiveClientsByParentId = "GetActiveClientsByParentId";
        public const string GetAllClients = "GetAllClients";
        public const string GetClientByIdWithFiscalYear = "GetClientByIdWithFiscalYear";
        public const string GetPrivatePersonBySsn = "GetPrivatePersonBySsn";
        public const string GetClientId = "GetClientId";
        public const string GetTimeTrackedClient = "GetTimeTrackedClient";

        #endregion
    }
}
