/*
 * Holds the same three administrator constants as UpdateTimeBookDbAdministratorTaskMetadata in a
 * different order, each equal to its identifier.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks.Metadata
{
    public static class IUpdateTimeBookDbAdministratorTaskMetadata
    {
        public const string AdministratorExists = "AdministratorExists";
        public const string CreateNewAdministrator = "CreateNewAdministrator";
        public const string UpdateAdministrator = "UpdateAdministrator";
    }
}
