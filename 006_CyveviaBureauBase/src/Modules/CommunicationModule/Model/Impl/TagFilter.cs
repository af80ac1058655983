/*
 * Filters a shared collection of communication models by the tags a user picks, and remembers that
 * pick per list type. Init wires it to the caller's collections: it restores the last saved tag
 * ids, splits every tag in the database into the selected or available lists, and keeps those two
 * lists in step as the selection changes. FilteredCollection is then read on demand, and the
 * caller's callback is invoked whenever the main collection or the selection changes, so the owner
 * can re-query it. Each selection change also restarts a 3-second timer, and the selected ids are
 * saved only when the timer fires.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl
{
    public class TagFilter : ITagFilter
    {
        private readonly IListViewSettingDbFacade settingFacade;
        private readonly int? adminId;
        private readonly ISetupConfigurator configurator;

        private readonly string key;
        private ListViewTypeEnum settingType;
        /// <summary>
        /// Debounce timer: each selection change restarts it, so the setting is written once, 3
        /// seconds after the last change rather than on every click.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 3000 };

        /// <summary>
        /// Both collections start empty and are replaced by the caller's instances in Init; until
        /// then FilteredCollection returns an empty array.
        /// </summary>
        private ObservableCollection<CommunicationModel> communicationModels = new ObservableCollection<CommunicationModel>();
        private ObservableCollection<ItemTag> selected = new ObservableCollection<ItemTag>();

        private readonly bool isTagsBeingUsed;

        public TagFilter(
            ISetupConfigurator configurator,
            IAppServices appServices,
            IListViewSettingDbFacade listViewSettingDbFacade)
        {
            this.configurator = configurator;
            settingFacade = listViewSettingDbFacade;
            adminId = appServices.ActiveAdministratorId;
            key = ListViewSettingKeys.LastUsedTagSearchQuery;
            // TryParse leaves the flag false when the setting is missing or not a boolean, and the
            // version check below can only turn it off, never on.
            bool.TryParse(appServices.GetSetting(null, SettingKeys.IsTagsBeingUsed),out isTagsBeingUsed);
            isTagsBeingUsed = isTagsBeingUsed && BureauGeneralVersionSettings.AreTagsAvailable;
        }

        public bool IsTagsBeingUsed
        {
            get { return isTagsBeingUsed; }
        }

        public CommunicationModel[] FilteredCollection
        {
            get
            {
                // With tags turned off or nothing selected, no filtering is applied and the whole
                // collection is copied.
                if (!isTagsBeingUsed || !selected.Any())
                {
                    return communicationModels.ToArray();
                }

                // A model passes only if it carries every selected tag. With tags 2 and 5
                // selected, an item tagged 2, 5 and 9 passes, but one tagged only 2 does not.
                return communicationModels.Where(cm => selected.All(sel => cm.CommunicationObject.CommunicationItemTag.Any(cit => cit.ItemTagFk == sel.Id))).ToArray();
            }
        }


        public void Init(ObservableCollection<CommunicationModel> mainCollection, ObservableCollection<ItemTag> selectedTags,
            ObservableCollection<ItemTag> availableTags, ListViewTypeEnum callerType,
            Action filteredCollectionRaisePropertyChaged)
        {
            // The main collection is adopted only when a callback is also given; otherwise the
            // filter keeps its previous collection.
            if (mainCollection != null && filteredCollectionRaisePropertyChaged != null)
            {
                communicationModels = mainCollection;
                mainCollection.CollectionChanged += (o, e) => { filteredCollectionRaisePropertyChaged(); };
            }

            // With tags off, the selected and available lists are left untouched and no setting is
            // read or written.
            if (IsTagsBeingUsed)
            {
                settingType = callerType;
                selected = selectedTags;

                var lastUsedTagSearch = settingFacade.Get(adminId, key, callerType);
                // The saved value is a comma-separated list of tag ids; any character other than a
                // digit or comma makes it count as empty. For example "3,7" yields ids 3 and 7,
                // while "3;7" yields none.
                var tags = (string.IsNullOrEmpty(lastUsedTagSearch) || lastUsedTagSearch.Any(x => x != ',' && !char.IsDigit(x)))
                    ? new List<int>()
                    : lastUsedTagSearch.Split(',').Select(x => int.Parse(x)).ToList();

                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    // Tags are read sorted by name, so both lists are filled in alphabetical
                    // order; each tag goes to exactly one of them.
                    foreach (var itemTag in context.ItemTags.OrderBy(x => x.Name).ToArray())
                    {
                        if (tags.Contains(itemTag.Id))
                        {
                            selectedTags.Add(itemTag);
                        }
                        else
                        {
                            availableTags.Add(itemTag);
                        }
                    }
                }

                // Snapshot of the selection, needed because a Reset event carries no OldItems to
                // say which tags were dropped.
                var lastSelected = selectedTags.ToList();
                selectedTags.CollectionChanged += (x, y) => 
                {
                    if (y.NewItems != null)
                    {
                        foreach (var o in y.NewItems)
                        {
                            availableTags.Remove(o as ItemTag);
                        }
                    }

                    if (y.OldItems != null)
                    {
                        foreach (var o in y.OldItems)
                        {
                            availableTags.Add(o as ItemTag);
                        }
                    }

                    // After a Reset, every tag that was in the last snapshot but is no longer
                    // selected is returned to the available list.
                    if (y.Action == NotifyCollectionChangedAction.Reset)
                    {
                        foreach (var o in lastSelected.Except(selectedTags))
                        {
                            availableTags.Add(o);
                        }
                    }

                    // The snapshot is refreshed after each change so the next Reset compares
                    // against the current selection.
                    lastSelected = selectedTags.ToList();

                    timer.Stop();
                    timer.Start();

                    if (filteredCollectionRaisePropertyChaged != null)
                    {
                        filteredCollectionRaisePropertyChaged();
                    }
                };

                // Stops itself so it fires only once per burst of changes, then saves the current
                // selection for this administrator and list type.
                timer.Tick += (sender, args) =>
                {
                    timer.Stop();
                    settingFacade.Set(adminId, key, string.Join(",", selectedTags.Select(x => x.Id.ToString()).ToArray()), settingType);
                };   
            }
        }
    }
}
