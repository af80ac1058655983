/*
 * Contract for tracking one list view setting as a string; Init supplies its key, view type, value
 * getter and saving delay.
 */
using Cyvevia.Bureau.Data.Enums;
using System;

namespace Cyvevia.Bureau.Base.Data.ListViewSettingWatcher
{
    public interface IListViewSettingWatcher
    {
        string CurrentValue { get; }
        string SavedValue { get; }

        void SaveValue();

        /// <param name="savingDelay">miliseconds</param>
        void Init(string listViewSettingKey, ListViewTypeEnum listViewType, Func<string> ValueGetter, int savingDelay, bool isPersonalSetting = true);
    }
}
