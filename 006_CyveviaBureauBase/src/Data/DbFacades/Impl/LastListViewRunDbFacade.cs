/*
 * Records when each administrator last ran each list view, and queries those records through an
 * IBureauDbContext that the caller passes in. The per-administrator query eager-loads each
 * record's list view, and the overloads narrow it by list view type or by list view id.
 * UpdateOrAdd refreshes the timestamp of an existing record or creates a new one, trimming the
 * oldest record when the list is long, and calls SaveChanges only when autoSave is set. New
 * entities come from an entity factory that the constructor resolves once.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System.Data.Entity;
using System.Linq;

namespace Cyvevia.Bureau.Base.Data.DbFacades.Impl
{
    internal class LastListViewRunDbFacade : ILastListViewRunDbFacade
    {
        private readonly Cyvevia.Bureau.Data.Services.IEntityFactory entityFactory;

        public LastListViewRunDbFacade(Cyvevia.Bureau.Base.Services.SetupConfiguration.ISetupConfigurator configurator)
        {
            this.entityFactory = configurator.Resolve<Cyvevia.Bureau.Data.Services.IEntityFactory>();
        }

        public IQueryable<LastListViewRun> GetLastListViewRunList(IBureauDbContext context, int administratorId)
        {
            return context.LastListViewRuns
                .Include(nameof(LastListViewRun.ListView))
                .Where(x => x.AdministratorFk == administratorId);
        }

        public IQueryable<LastListViewRun> GetLastListViewRunList(IBureauDbContext context, int administratorId, ListViewTypeEnum listViewType)
        {
            return this.GetLastListViewRunList(context, administratorId).Where(x => x.ListViewTypeFk == (int)listViewType);
        }

        public void UpdateOrAdd(IBureauDbContext context, int administratorId, int listViewId, bool autoSave = true)
        {
            // SingleOrDefault throws when more than one record matches, so this method relies on
            // each administrator and list view pair being stored at most once.
            LastListViewRun lastListViewRun = this.GetLastListViewRunList(context, administratorId, listViewId).SingleOrDefault();

            if (lastListViewRun == null)
            {
                var lastListViewRuns = this.GetLastListViewRunList(context, administratorId);

                // The count runs on the stored rows before the new one is added. With 31 stored,
                // the row with the earliest LastRunOn is removed and one is added, so the total
                // stays at 31. With 30 or fewer, nothing is removed and the list grows by one.
                if (lastListViewRuns.Count() > 30)
                {
                    context.LastListViewRuns.Remove(lastListViewRuns.OrderBy(x => x.LastRunOn).First());
                }

                var parentListView = context.ListViews.Where(x => x.Id == listViewId).SingleOrDefault();
                var parentListViewTypeId = 0;

                // The type id comes from the root of the list view's parent chain. It stays 0 when
                // no list view has listViewId.
                this.GetListViewTypeId(parentListView, out parentListViewTypeId);

                lastListViewRun = this.entityFactory.Create<LastListViewRun>();
                lastListViewRun.AdministratorFk = administratorId;
                lastListViewRun.ListViewFk = listViewId;
                lastListViewRun.ListViewTypeFk = parentListViewTypeId;
                lastListViewRun.LastRunOn = System.DateTime.Now;

                context.LastListViewRuns.Add(lastListViewRun);
            }
            else
            {
                lastListViewRun.LastRunOn = System.DateTime.Now;
            }

            if (autoSave)
            {
                context.SaveChanges();
            }
        }

        public IQueryable<LastListViewRun> GetLastListViewRunList(IBureauDbContext context, int administratorId, int listViewId)
        {
            return context.LastListViewRuns
                .Where(x => x.AdministratorFk == administratorId && x.ListViewFk == listViewId);
        }
        
        /// <summary>
        /// Follows Parent links upward until it reaches a list view without a ParentFk, and returns
        /// that root's Type. For example, a child of a child of a root of type 3 yields 3 after two
        /// recursive calls. A null list view yields 0.
        /// </summary>
        private void GetListViewTypeId(ListView listview, out int listViewTypeFk)
        {
            if (listview == null)
            {
                listViewTypeFk = 0;
                return;
            }

            if (listview.ParentFk == null)
            {
                listViewTypeFk = listview.Type.Value;
                return;
            }
            else
            {
                this.GetListViewTypeId(listview.Parent, out listViewTypeFk);
            }
        }
    }
}
