/*
 * Holds the name of the assignment dialog task interface's Do method as a constant.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Model.Tasks.Metadata
{
    public static class IOpenClientAssignmentTaskDialogMetadata
    {
        public const string Do = nameof(Do);
    }
}
