/*
 * Holds a single name, OpenAssignmentTaskCommand, and a getter that wraps it in a new
 * PropertyPath. The physical editor's metadata class carries the identical pair.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Metadata
{
    using System.Windows;
    using System.Windows.Markup;

    public static class IClientBusinessInfoJuridicalEditorVMMetadata
    {

        public const string OpenAssignmentTaskCommand = "OpenAssignmentTaskCommand";
        public static PropertyPath OpenAssignmentTaskCommandPath
        {
            get { return new PropertyPath(OpenAssignmentTaskCommand); }
        }
    }
}
