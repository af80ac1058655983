/*
 * Name constants for the last-used-setting task: configurator and appServices, then its Do method,
 * each valued with its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Impl.Metadata
{
    public static class UpdateLastUsedSettingTaskMetadata
    {
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string Do = "Do";
    }
}
