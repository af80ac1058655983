/*
 * Names for the subject data facade as string constants that equal their identifiers;
 * ClientDataFacade alone also yields a PropertyPath, rebuilt on each access.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata
{
    public static class ISubjectDataFacadeMetadata
    {
        public const string ClientDataFacade = "ClientDataFacade";
        public static PropertyPath ClientDataFacadePath {get{return new PropertyPath(ClientDataFacade);}}
        public const string GetCommunicationTypeById = "GetCommunicationTypeById";
        public const string GetCommunications = "GetCommunications";
        public const string GetOfficialCommunications = "GetOfficialCommunications";
        public const string SavePerson = "SavePerson";
        /// <summary>
        /// Same text as IAdminDataFacadeMetadata.CreatePerson, so the two compare equal, while
        /// SavePerson above has no counterpart there.
        /// </summary>
        public const string CreatePerson = "CreatePerson";
        public const string GetUpwardRolesForClientOfficial = "GetUpwardRolesForClientOfficial";
        public const string GetOfficialClientsWithCalculatedRoles = "GetOfficialClientsWithCalculatedRoles";
    }
}
