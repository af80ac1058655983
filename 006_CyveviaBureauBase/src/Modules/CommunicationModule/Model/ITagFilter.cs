/*
 * Contract for filtering communication items by tags. Init receives the main collection, the
 * selected and available tags, a list-view type and a callback. FilteredCollection and
 * IsTagsBeingUsed expose the result.
 */
using System;
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model
{
    public interface ITagFilter
    {
        CommunicationModel[] FilteredCollection { get; }

        bool IsTagsBeingUsed { get; }

        void Init(ObservableCollection<CommunicationModel> mainCollection, ObservableCollection<ItemTag> selectedTags, ObservableCollection<ItemTag> availableTags, ListViewTypeEnum callerType, Action filteredCollectionRaisePropertyChaged);
    }
}
