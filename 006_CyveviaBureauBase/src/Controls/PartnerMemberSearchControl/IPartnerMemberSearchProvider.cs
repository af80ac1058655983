/*
 * Defines a search runner: StartSearch takes a search entity, OnSearchFinished is the event for
 * completion, SearchResult is read-only to callers, and ContainsItem tests one item. Being
 * IDisposable, a provider should be disposed by whoever owns it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl
{
    public interface IPartnerMemberSearchProvider : INotifyPropertyChanged, IDisposable
    {
        event EventHandler<PartnerMemberSearchProviderEventArgs> OnSearchFinished;

        IEnumerable<object> SearchResult { get;}

        bool ContainsItem(object item);

        void StartSearch(IPartnerMemberSearchEntity data);

        void StopSearch();

        bool IsVisibleExtendedSearch();
    }
}
