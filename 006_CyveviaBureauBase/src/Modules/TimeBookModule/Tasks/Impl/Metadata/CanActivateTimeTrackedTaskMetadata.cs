/*
 * Holds two string constants equal to their identifiers: configurator, in lowercase, and Check.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.TimeBookModule.Tasks.Impl.Metadata
{
    public static class CanActivateTimeTrackedTaskMetadata
    {
        public const string configurator = "configurator";
        public const string Check = "Check";
    }
}
