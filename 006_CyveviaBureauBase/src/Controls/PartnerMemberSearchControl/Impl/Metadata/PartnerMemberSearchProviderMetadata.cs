/*
 * Keeps the names of a search provider's fields, handlers, methods and properties as strings;
 * SearchResult is the only one turned into a PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl.Metadata
{
    public static class PartnerMemberSearchProviderMetadata
    {
        /// <summary>
        /// The lower-case and underscore names stay exactly as spelled and have no path getters.
        /// </summary>
        public const string worker = "worker";
        public const string context = "context";
        public const string _entity = "_entity";
        public const string isInitialized = "isInitialized";
        public const string WorkerRunWorkerCompleted = "WorkerRunWorkerCompleted";
        public const string WorkerDoWork = "WorkerDoWork";
        public const string SearchResult = "SearchResult";
        public const string ContainsItem = "ContainsItem";
        public const string StartSearch = "StartSearch";
        public const string StopSearch = "StopSearch";
        /// <summary>
        /// Same text as the IsVisibleExtendedSearch constant in the control metadata, but this
        /// class gives it no path.
        /// </summary>
        public const string IsVisibleExtendedSearch = "IsVisibleExtendedSearch";
        public const string OnPropertyChanged = "OnPropertyChanged";
        public const string Dispose = "Dispose";

        /// <summary>
        /// Built anew from the SearchResult constant on each read.
        /// </summary>
        public static PropertyPath SearchResultPath
        {
            get
            {
                return new PropertyPath(SearchResult);
            }
        }
    }
}
