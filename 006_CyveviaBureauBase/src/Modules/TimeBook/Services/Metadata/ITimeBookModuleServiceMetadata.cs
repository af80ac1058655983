/*
 * Holds four string constants, each equal to its identifier. Two name time book database updates
 * for clients and administrators, and two name status checks.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.TimeBook.Services.Metadata
{
    public static class ITimeBookModuleServiceMetadata
    {
        public const string UpdateClientInTimeBookDB = "UpdateClientInTimeBookDB";
        public const string UpdateAdministratorInTimeBookDB = "UpdateAdministratorInTimeBookDB";
        public const string IsTimeBookBeingUsed = "IsTimeBookBeingUsed";
        public const string CanActivateTimeTracked = "CanActivateTimeTracked";
    }
}
