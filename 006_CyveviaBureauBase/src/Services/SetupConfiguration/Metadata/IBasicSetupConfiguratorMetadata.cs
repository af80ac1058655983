/*
 * String constants, each equal to its own name, for five creation names: commands, wait-cursor
 * commands, single objects, collections and read-only collections.
 */
namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Metadata
{
    public static class IBasicSetupConfiguratorMetadata
    {
        public const string CreateCommand = "CreateCommand";
        public const string CreateWaitCursorCommand = "CreateWaitCursorCommand";
        public const string Create = "Create";
        public const string CreateCollection = "CreateCollection";
        public const string CreateReadOnlyCollection = "CreateReadOnlyCollection";
    }
}
