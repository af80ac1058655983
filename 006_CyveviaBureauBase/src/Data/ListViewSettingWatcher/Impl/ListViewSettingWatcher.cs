/*
 * Persists one list view setting through a facade, reading the value to store from a function the
 * caller supplies. Init must run before CurrentValue, SavedValue or SaveValue are used, because it
 * sets the key, the list view type and the value getter. With a positive delay, Init sets up a
 * one-shot timer, so several SaveValue calls within the delay end in a single write. Settings are
 * stored under the active administrator's id, or under a null id when Init marks them as not
 * personal.
 */
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using System;
using System.Timers;

namespace Cyvevia.Bureau.Base.Data.ListViewSettingWatcher.Impl
{
    public class ListViewSettingWatcher : IListViewSettingWatcher
    {
        private readonly IListViewSettingDbFacade facade;
        private Func<string> valueGetter;
        private int? adminId;
        private string key;
        private ListViewTypeEnum type;
        private Timer timer;

        public ListViewSettingWatcher(IAppServices appServices, IListViewSettingDbFacade listViewSettingDbFacade)
        {
            this.facade = listViewSettingDbFacade;
            this.adminId = appServices.ActiveAdministratorId;
            appServices.GetListViewSetting(appServices.ActiveAdministratorId, ListViewSettingKeys.LastUsedDocumentOrder, ListViewTypeEnum.DocumentGrid_Documents);
        }

        public string CurrentValue
        {
            get
            {
                return this.valueGetter != null ? this.valueGetter() : null;
            }
            private set
            {
                // ReSharper disable once RedundantEmptySetter
            }
        }

        public string SavedValue
        {
            get
            {
                return this.facade.Get(this.adminId, this.key, this.type);
            }
            private set
            {
                // ReSharper disable once RedundantEmptySetter
            }
        }

        public void Init(string listViewSettingKey, ListViewTypeEnum listViewType, Func<string> valueGetter, int savingDelay, bool isPersonalSetting = true)
        {
            this.key = listViewSettingKey;
            this.type = listViewType;
            this.valueGetter = valueGetter;
            if (savingDelay > 0)
            {
                // AutoReset false makes the timer fire once per Start. Elapsed is raised on a
                // thread-pool thread, so the value getter and the write run off the calling
                // thread.
                this.timer = new Timer(savingDelay)
                {
                    AutoReset = false
                };
                this.timer.Elapsed += (sender, args) =>
                {
                    this.Save();
                };
            }

            if (!isPersonalSetting)
            {
                this.adminId = null;
            }
        }

        public void SaveValue()
        {
            if (this.timer != null)
            {
                // Stopping and then starting restarts the countdown, so the write happens
                // savingDelay milliseconds after the last call. For example, with a delay of 500,
                // calls at 0 and 300 ms give one write near 800 ms.
                this.timer.Stop();
                this.timer.Start();
            }
            else
            {
                this.Save();
            }
        }

        private void Save()
        {
            this.facade.Set(this.adminId, this.key, this.valueGetter(), this.type);
        }
    }
}
