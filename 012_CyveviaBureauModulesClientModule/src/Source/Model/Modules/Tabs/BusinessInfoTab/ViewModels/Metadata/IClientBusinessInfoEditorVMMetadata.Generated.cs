/*
 * Holds the names IsOpenAssignmentTaskVisibleB and IsAuthorizedToChangeClientAssignmentTaskB, each
 * with a getter that wraps it in a new PropertyPath, plus one name-only entry.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Metadata
{
    using System.Windows;
    using System.Windows.Markup;

    public static class IClientBusinessInfoEditorVMMetadata
    {

        public const string IsOpenAssignmentTaskVisibleB = "IsOpenAssignmentTaskVisibleB";
        public static PropertyPath IsOpenAssignmentTaskVisibleBPath
        {
            get { return new PropertyPath(IsOpenAssignmentTaskVisibleB); }
        }

        public const string IsAuthorizedToChangeClientAssignmentTaskB = "IsAuthorizedToChangeClientAssignmentTaskB";
        public static PropertyPath IsAuthorizedToChangeClientAssignmentTaskBPath
        {
            get { return new PropertyPath(IsAuthorizedToChangeClientAssignmentTaskB); }
        }

        /// <summary>
        /// This entry is name-only, with no path getter, so it serves only where a plain string is
        /// expected.
        /// </summary>
        public const string InitFiscalYearCustomFields = "InitFiscalYearCustomFields";
    }
}
