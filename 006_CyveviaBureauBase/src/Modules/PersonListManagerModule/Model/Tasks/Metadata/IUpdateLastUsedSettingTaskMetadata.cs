/*
 * Holds the single name Do, whose value is also Do.
 */
namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Metadata
{
    public static class IUpdateLastUsedSettingTaskMetadata
    {
        public const string Do = "Do";
    }
}
