/*
 * Holds one constant, Check, whose value is its own identifier.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks.Metadata
{
    public static class ICanActivateTimeTrackedTaskMetadata
    {
        public const string Check = "Check";
    }
}
