/*
 * Names the Init and OkClicked members of the client assignment task view model interface, with a
 * PropertyPath for OkClicked built fresh on each read.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Metadata
{
    using System.Windows;
    using System.Windows.Markup;

    public static class IClientAssignmentTaskVMMetadata
    {

        public const string Init = "Init";

        public const string OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
        }
    }
}
