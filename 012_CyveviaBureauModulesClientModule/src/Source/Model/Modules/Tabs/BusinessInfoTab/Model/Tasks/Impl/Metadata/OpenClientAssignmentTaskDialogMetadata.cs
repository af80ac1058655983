/*
 * Holds member names of the assignment dialog task implementation as string constants, each equal
 * to its own name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Model.Tasks.Impl.Metadata
{
    public static class OpenClientAssignmentTaskDialogMetadata
    {
        public const string configurator = "configurator";
        public const string Do = nameof(Do);
    }
}
