#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Data.Impl.Metadata {
    
    public static class ClientDataFacadeMetadata {

        /// <summary>
        /// Because these are const, their text is copied into each calling assembly at compile
        /// time; if a value changes, callers must be rebuilt or they keep the old text.
        /// </summary>
        public const string clientDbFacade = "clientDbFacade";

        public const string clientFacade = "clientFacade";

        public const string personDbFacade = "personDbFacade";

        public const string clientOfficialDbFacade = "clientOfficialDbFacade";

        public const string getPrivatePersonEnumTask = "getPrivatePersonEnumTask";

        public const string entityFactory = "entityFactory";

        public const string configurator = "configurator";

        public const string OperationDataFacade = "OperationDataFacade";

        public const string GetClientById = "GetClientById";

        public const string GetPersonById = "GetPersonById";

        public const string GetSsnListForClientIds = "GetSsnListForClientIds";

        public const string GetPrivateClients = "GetPrivateClients";

        public const string GetPrivateClientsInOffice = "GetPrivateClientsInOffice";

        public const string GetPrivatePersonBySsn = "GetPrivatePersonBySsn";

        public const string CheckIfClientExists = "CheckIfClientExists";

        public const string GetAllClients = "GetAllClients";

        public const string GetClientsNumbers = "GetClientsNumbers";

        public const string GetAllClientsByIdList = "GetAllClientsByIdList";

        public const string GetClientByIdWithFiscalYear = "GetClientByIdWithFiscalYear";

        public const string GetAllActiveClients = "GetAllActiveClients";

        /// <summary>
        /// CreateClientWithSsn, CreateClient and CreatePrivateClient are separate constants; pick
        /// the one whose text matches the intended member, since nothing here checks the match.
        /// </summary>
        public const string CreateClientWithSsn = "CreateClientWithSsn";

        public const string CreateClient = "CreateClient";

        public const string CreatePrivateClient = "CreatePrivateClient";

        public const string MakeClient = "MakeClient";

        public const string GetClientWithCustomFields = "GetClientWithCustomFields";

        public const string SaveClient = "SaveClient";

        public const string GetPersonData = "GetPersonData";

        public const string CanCreateNewClient = "CanCreateNewClient";

        public const string AddPropertiesFromTemplate = "AddPropertiesFromTemplate";

        public const string GetPersonWithCustomFields = "GetPersonWithCustomFields";

        public const string GetOfficialClients = "GetOfficialClients";

        public const string GetClientOfficialById = "GetClientOfficialById";

        public const string GetAllOfficialsForClient = "GetAllOfficialsForClient";

        public const string GetUpwardRolesForClient = "GetUpwardRolesForClient";

        public const string AddOfficialClient = "AddOfficialClient";

        public const string GetCommunicationById = "GetCommunicationById";

        public const string DeleteCommunication = "DeleteCommunication";

        public const string DeleteClientOfficials = "DeleteClientOfficials";

        public const string GetClientIdsByFolderTemplateId = "GetClientIdsByFolderTemplateId";

        public const string GetNumberOfClientsWithFolderTemplateId = "GetNumberOfClientsWithFolderTemplateId";

        /// <summary>
        /// Dispose and IsDisposed are distinct entries, and only IsDisposed has a path below, so a
        /// binding to disposal state goes through IsDisposedPath.
        /// </summary>
        public const string Dispose = "Dispose";

        public const string IsDisposed = "IsDisposed";

        public const string ReloadContext = "ReloadContext";

        public const string GetPersonTemplatesByFolderId = "GetPersonTemplatesByFolderId";

        public const string GetAgreementWithType = "GetAgreementWithType";

        public const string GetClientAgreements = "GetClientAgreements";

        public const string AddClientAgreement = "AddClientAgreement";

        public const string RemoveClientAgreement = "RemoveClientAgreement";

        public const string CreateOfficial = "CreateOfficial";
        
        public const string AddClientDigitalSignatureCaseFile = "AddClientDigitalSignatureCaseFile";

        /// <summary>
        /// Each read allocates a new PropertyPath over the constant's text, a single-step path that
        /// WPF resolves against the binding source's property of that name; nothing is cached, so
        /// two reads give two separate objects.
        /// </summary>
        public static System.Windows.PropertyPath OperationDataFacadePath {
            get {
                return new System.Windows.PropertyPath(OperationDataFacade);
            }
        }
        
        /// <summary>
        /// Built from the IsDisposed constant itself, so editing that constant's text also changes
        /// what this path points to.
        /// </summary>
        public static System.Windows.PropertyPath IsDisposedPath {
            get {
                return new System.Windows.PropertyPath(IsDisposed);
            }
        }
    }
}
#pragma warning restore 1591
