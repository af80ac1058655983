/*
 * Holds client official operation names as string constants whose values equal their field names.
 * Since they are const, callers that compiled against them keep the old text until they are
 * rebuilt.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Metadata
{
    public static class IClientOfficialDbFacadeMetadata
    {
        public const string AddClientOfficial = "AddClientOfficial";

        public const string AddOfficialNoDbLookup = "AddOfficialNoDbLookup";

        public const string DeleteClientOfficial = "DeleteClientOfficial";

        public const string FromDbOfficials = "FromDbOfficials";

        public const string ToDbOfficials = "ToDbOfficials";

        public const string GetEmptyOldStyleOfficial = "GetEmptyOldStyleOfficial";

        public const string GetOldOwnerTypeId = "GetOldOwnerTypeId";

        public const string GetOfficialsForClient = "GetOfficialsForClient";
        
        public const string GetOfficialIdsForClient = "GetOfficialIdsForClient";

        public const string GetClientsOfficialsWithTypesAndParent = "GetClientsOfficialsWithTypesAndParent";

        public const string GetClientOfficialById = "GetClientOfficialById";

        public const string RemoveClientOfficial = "RemoveClientOfficial";

        /// <summary>
        /// This value matches the ISubjectDataFacade method of the same name, while
        /// GetUpwardRolesForClient below is a separate, shorter key.
        /// </summary>
        public const string GetUpwardRolesForClientOfficial = "GetUpwardRolesForClientOfficial";

        public const string GetAllOfficialsForClient = "GetAllOfficialsForClient";

        public const string GetUpwardRolesForClient = "GetUpwardRolesForClient";
    }
}
