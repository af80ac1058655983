/*
 * Holds three string constants, each equal to its identifier. They cover checking whether an
 * administrator exists and updating or creating one.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks.Impl.Metadata
{
    public static class UpdateTimeBookDbAdministratorTaskMetadata
    {
        public const string AdministratorExists = "AdministratorExists";
        public const string UpdateAdministrator = "UpdateAdministrator";
        public const string CreateNewAdministrator = "CreateNewAdministrator";
    }
}
