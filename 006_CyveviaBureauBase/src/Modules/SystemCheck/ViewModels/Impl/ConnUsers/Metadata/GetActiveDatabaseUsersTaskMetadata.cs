/*
 * Holds one string constant, GetLoggedInUsers, whose value is its own identifier.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers.Metadata
{
    public static class GetActiveDatabaseUsersTaskMetadata
    {
        public const string GetLoggedInUsers = "GetLoggedInUsers";
    }
}
