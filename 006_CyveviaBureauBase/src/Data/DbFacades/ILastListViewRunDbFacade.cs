/*
 * Contract for reading and saving the last list view run per administrator, where every call takes
 * a database context that the caller supplies.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Data.DbFacades
{
    #region ILastListViewRunDbFacade
    public interface ILastListViewRunDbFacade
    {
        /// <summary>
        /// Returns an IQueryable, so the query runs only when it is enumerated and must be consumed
        /// while the passed context is still usable.
        /// </summary>
        IQueryable<LastListViewRun> GetLastListViewRunList(IBureauDbContext context, int administratorId);
        IQueryable<LastListViewRun> GetLastListViewRunList(IBureauDbContext context, int administratorId, ListViewTypeEnum listViewType);
        void UpdateOrAdd(IBureauDbContext context, int administratorId, int listViewId, bool autoSave);        
    }
    #endregion //ILastListViewRunDbFacade
}
