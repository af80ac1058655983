/*
 * Holds the member names of a client list view model as string constants, and wraps ListVM and
 * IsCurrentlyShowing in WPF PropertyPath properties. Each constant's value is its own identifier,
 * and each Path getter builds a new one-step path from its constant on every read.
 */
using Cyvevia.Bureau.Integration;
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    public static class ClientListVMMetadata
    {
        /// <summary>
        /// The names from openClientTabFromIdTask through Refresh have no Path property and are
        /// available only as strings.
        /// </summary>
        public const string openClientTabFromIdTask = "openClientTabFromIdTask";
        public const string firstTimeVisible = "firstTimeVisible";
        public const string ListVM = "ListVM";
        public const string OpenNewClientDetailsTab = "OpenNewClientDetailsTab";
        public const string OpenClientDetailTab = "OpenClientDetailTab";
        public const string OpenSubjectAsNewDetailTab = "OpenSubjectAsNewDetailTab";
        public const string ShowClientList = "ShowClientList";
        public const string ActivateAndFocusClientListOnClientListTab = "ActivateAndFocusClientListOnClientListTab";
        public const string CloseCurrentTab = "CloseCurrentTab";
        public const string OpenSubjectAsTab = "OpenSubjectAsTab";
        public const string RefreshTab = "RefreshTab";
        public const string Refresh = "Refresh";
        public const string IsCurrentlyShowing = "IsCurrentlyShowing";

        /// <summary>
        /// A new PropertyPath on every read, so compare Path strings instead of references.
        /// </summary>
        public static PropertyPath ListVMPath
        {
            get { return new PropertyPath(ListVM); }
        }

        public static PropertyPath IsCurrentlyShowingPath
        {
            get { return new PropertyPath(IsCurrentlyShowing); }
        }
    }
}
