/*
 * Mirrors the juridical editor's metadata with the same OpenAssignmentTaskCommand string and path,
 * so both constants compare equal and resolve the same name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Metadata
{
    using System.Windows;
    using System.Windows.Markup;

    public static class IClientBusinessInfoPhysicalEditorVMMetadata
    {

        public const string OpenAssignmentTaskCommand = "OpenAssignmentTaskCommand";
        public static PropertyPath OpenAssignmentTaskCommandPath
        {
            get { return new PropertyPath(OpenAssignmentTaskCommand); }
        }
    }
}
