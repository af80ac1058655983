/*
 * Collects names for the client data facade as string constants, each value identical to its
 * identifier. Only the first entry has a PropertyPath companion, rebuilt from the constant on each
 * read; every other entry is a bare string. Consumers get the values inlined at compile time, so
 * an edited value reaches them only after they are recompiled.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class IClientDataFacadeMetadata
    {
        /// <summary>
        /// Unlike ClientDataFacade, which several other facade metadata classes repeat, this facade
        /// name appears in no other metadata class.
        /// </summary>
        public const string OperationDataFacade = "OperationDataFacade";
        /// <summary>
        /// Builds a new PropertyPath per access from a single-segment name with no dots, so it
        /// names one property step rather than a chain.
        /// </summary>
        public static PropertyPath OperationDataFacadePath {get{return new PropertyPath(OperationDataFacade);}}
        public const string GetClientById = "GetClientById";
        public const string GetPersonById = "GetPersonById";
        public const string GetSsnListForClientIds = "GetSsnListForClientIds";
        public const string GetPrivateClients = "GetPrivateClients";
        public const string GetPrivateClientsInOffice = "GetPrivateClientsInOffice";
        public const string CheckIfClientExists = "CheckIfClientExists";
        public const string GetAllClients = "GetAllClients";
        public const string GetClientsNumbers = "GetClientsNumbers";
        public const string GetAllClientsByIdList = "GetAllClientsByIdList";
        public const string GetClientByIdWithFiscalYear = "GetClientByIdWithFiscalYear";
        public const string GetAllActiveClients = "GetAllActiveClients";
        public const string GetClientIdsByFolderTemplateId = "GetClientIdsByFolderTemplateId";
        public const string GetNumberOfClientsWithFolderTemplateId = "GetNumberOfClientsWithFolderTemplateId";
        /// <summary>
        /// An exact-match lookup keeps these three apart even though CreateClient is a prefix of
        /// the other two; a StartsWith comparison would not.
        /// </summary>
        public const string CreateClient = "CreateClient";
        public const string CreatePrivateClient = "CreatePrivateClient";
        public const string CreateClientWithSsn = "CreateClientWithSsn";
        public const string CreateOfficial = "CreateOfficial";
        public const string SaveClient = "SaveClient";
        public const string MakeClient = "MakeClient";
        public const string GetClientWithCustomFields = "GetClientWithCustomFields";
        public const string GetPersonWithCustomFields = "GetPersonWithCustomFields";
        public const string GetPersonData = "GetPersonData";
        public const string CanCreateNewClient = "CanCreateNewClient";
        public const string AddPropertiesFromTemplate = "AddPropertiesFromTemplate";
        public const string GetClientOfficialById = "GetClientOfficialById";
        public const string GetOfficialClients = "GetOfficialClients";
        public const string GetAllOfficialsForClient = "GetAllOfficialsForClient";
        public const string AddOfficialClient = "AddOfficialClient";
        public const string DeleteClientOfficials = "DeleteClientOfficials";
        public const string GetUpwardRolesForClient = "GetUpwardRolesForClient";
        public const string GetCommunicationById = "GetCommunicationById";
        public const string DeleteCommunication = "DeleteCommunication";
        public const string GetPersonTemplatesByFolderId = "GetPersonTemplatesByFolderId";
        public const string GetAgreementWithType = "GetAgreementWithType";
        public const string GetClientAgreements = "GetClientAgreements";
        public const string AddClientAgreement = "AddClientAgreement";
        public const string RemoveClientAgreement = "RemoveClientAgreement";
        /// <summary>
        /// Matches the admin metadata constant of the same name character for character.
        /// </summary>
        public const string GetPrivatePersonBySsn = "GetPrivatePersonBySsn";
        public const string AddClientDigitalSignatureCaseFile = "AddClientDigitalSignatureCaseFile";
    }
}
