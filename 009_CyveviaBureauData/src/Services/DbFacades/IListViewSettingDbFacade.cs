/*
 * Declares get, set and remove of string settings keyed by an optional administrator id, a key and
 * a ListViewTypeEnum, plus removal of all of one user's settings. Each operation has one overload
 * with and one without an IBureauDbContext.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IListViewSettingDbFacade
    {
        string Get(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum);

        string Get(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context);

        bool Set(int? administratorId, string key, string value, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context);

        bool Set(int? administratorId, string key, string value, ListViewTypeEnum listViewTypeEnum);

        bool Remove(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum);

        bool Remove(int? administratorId, string key, ListViewTypeEnum listViewTypeEnum, IBureauDbContext context);

        /// <summary>
        /// Takes a non-nullable administrator id, unlike Get, Set and Remove.
        /// </summary>
        void StripSettingsFromUser(int administratorId);

        void StripSettingsFromUser(int administratorId, IBureauDbContext context);
    }
}
