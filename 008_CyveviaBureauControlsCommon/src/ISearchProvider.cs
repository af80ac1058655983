/*
 * Contract for a search service: StartSearch takes an ISearchEntity, StopSearch halts it, and
 * OnSearchFinished reports a SearchProviderEventArgs carrying the result or a cancel flag, while
 * SearchResult exposes matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Cyvevia.Bureau.Controls.Common
{
    public interface ISearchProvider : INotifyPropertyChanged, IDisposable
    {
        IEnumerable<object> SearchResult { get; }

        bool ContainsItem(object item);
        void StartSearch(ISearchEntity data);
        void StopSearch();

        event EventHandler<SearchProviderEventArgs> OnSearchFinished;

        bool IsVisibleExtendedSearch();
        void Refresh();
        bool CanAccessOtherUsersSensitiveInfo();
    }
}
