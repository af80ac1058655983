/*
 * Declares get, set and remove of string settings keyed by an optional administrator id and a key,
 * each with and without an IBureauDbContext, plus stripping all of one user's settings.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface ISettingDbFacade
    {
        string Get(int? administratorId, string key);

        string Get(int? administratorId, string key, IBureauDbContext context);

        /// <summary>
        /// SafeGet takes a defaultValue that is null unless given. Unlike Get, it has no context
        /// overload.
        /// </summary>
        string SafeGet(int? administratorId, string key, string defaultValue = null);

        bool Set(int? administratorId, string key, string value, IBureauDbContext context);

        bool Set(int? administratorId, string key, string value);

        bool Remove(int? administratorId, string key);

        bool Remove(int? administratorId, string key, IBureauDbContext context);

        void StripSettingsFromUser(int administratorId);

        void StripSettingsFromUser(int administratorId, IBureauDbContext context);
    }
}
