/*
 * Gives the tree view model's member names as string constants equal to their identifiers, with a
 * PropertyPath property for eight of them that wraps the matching constant. A fresh PropertyPath
 * is created on every property read.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl.ListViewTreeVM
    /// </summary>
    public static class ListViewTreeVMMetadata
    {
                /// <summary>
                /// The five lowercase names here have no Path property and exist only as strings.
                /// </summary>
                public const string createViewInFirstPublicFolderTask = "createViewInFirstPublicFolderTask";
        public const string prepareDatabaseTask = "prepareDatabaseTask";
        public const string refreshTreeTask = "refreshTreeTask";
        public const string searchTask = "searchTask";
        /// <summary>
        /// listViewType and ListViewType at the end differ only in case and hold different values;
        /// only ListViewType has a Path property.
        /// </summary>
        public const string listViewType = "listViewType";
        public const string SearchTextB = "SearchTextB";
        public const string CreateNewViewCommand = "CreateNewViewCommand";
        public const string RefreshCommand = "RefreshCommand";
        public const string SearchCommand = "SearchCommand";
        public const string HasValidListViewType = "HasValidListViewType";
        public const string RootCollectionB = "RootCollectionB";
        public const string CurrentTreeItemVMB = "CurrentTreeItemVMB";
        /// <summary>
        /// Refresh, Search, InvokeOpenListRequested and Select have no Path property, unlike
        /// RefreshCommand and SearchCommand above, which do.
        /// </summary>
        public const string Refresh = "Refresh";
        public const string Search = "Search";
        public const string InvokeOpenListRequested = "InvokeOpenListRequested";
        public const string Select = "Select";
        public const string ListViewType = "ListViewType";

        /// <summary>
        /// Each getter passes its constant to the PropertyPath constructor, so changing a
        /// constant's value changes its path as well with no further edit.
        /// </summary>
        public static System.Windows.PropertyPath SearchTextBPath
        {
            get { return new System.Windows.PropertyPath(SearchTextB); }
        }

        public static System.Windows.PropertyPath CreateNewViewCommandPath
        {
            get { return new System.Windows.PropertyPath(CreateNewViewCommand); }
        }

        public static System.Windows.PropertyPath RefreshCommandPath
        {
            get { return new System.Windows.PropertyPath(RefreshCommand); }
        }

        public static System.Windows.PropertyPath SearchCommandPath
        {
            get { return new System.Windows.PropertyPath(SearchCommand); }
        }

        public static System.Windows.PropertyPath HasValidListViewTypePath
        {
            get { return new System.Windows.PropertyPath(HasValidListViewType); }
        }

        public static System.Windows.PropertyPath RootCollectionBPath
        {
            get { return new System.Windows.PropertyPath(RootCollectionB); }
        }

        public static System.Windows.PropertyPath CurrentTreeItemVMBPath
        {
            get { return new System.Windows.PropertyPath(CurrentTreeItemVMB); }
        }

        /// <summary>
        /// Built from ListViewType, not from the lowercase listViewType.
        /// </summary>
        public static System.Windows.PropertyPath ListViewTypePath
        {
            get { return new System.Windows.PropertyPath(ListViewType); }
        }
    }
}
