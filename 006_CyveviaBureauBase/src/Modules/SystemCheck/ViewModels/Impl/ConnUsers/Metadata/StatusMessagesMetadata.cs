/*
 * Holds one string constant, MissingConfigFile, whose value is its own identifier.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers.Metadata
{
    public static class StatusMessagesMetadata
    {
        public const string MissingConfigFile = "MissingConfigFile";
    }
}
