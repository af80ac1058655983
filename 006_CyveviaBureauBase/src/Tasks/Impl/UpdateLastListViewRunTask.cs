/*
 * Records that an administrator has run a list view by passing the pair to LastListViewRunDbFacade
 * inside a new database context. Nothing happens when stored list views are switched off, when
 * either id is below 1, or when either id has no row in the database. The facade is resolved once,
 * while each call gets its own context, which is disposed afterwards.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Data.DbFacades.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    internal class UpdateLastListViewRunTask : IUpdateLastListViewRunTask
    {
        private readonly ISetupConfigurator configurator;
        private readonly LastListViewRunDbFacade lastListViewRunDbFacade;

        public UpdateLastListViewRunTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            lastListViewRunDbFacade = configurator.Resolve<LastListViewRunDbFacade>();
        }

        /// <summary>
        /// The guards run from cheapest to dearest. For example, listViewId 0 returns before any
        /// context is resolved, and only positive ids reach the two existence queries.
        /// </summary>
        public void Do(int listViewId, int administratorId, ListViewTypeEnum listViewTypeEnum)
        {
            if (!BureauGeneralVersionSettings.ShowStoredListViews)
            {
                return;
            }

            if (listViewId<1)
            {
                return;
            }

            if (administratorId < 1)
            {
                return;
            }

            using (var dbContext = configurator.Resolve<IBureauDbContext>())
            {
                // Projecting to Id lets Contains test for existence without loading whole
                // entities.
                var listViewIdExist = dbContext.ListViews.Select(x => x.Id).Contains(listViewId);
                if (!listViewIdExist)
                {
                    return;
                }

                var administratorIdExist = dbContext.Administrators.Select(x => x.Id).Contains(administratorId);
                if (!administratorIdExist)
                {
                    return;
                }

                // The open context is passed in, so the facade's work runs on the context that the
                // using block disposes.
                lastListViewRunDbFacade.UpdateOrAdd(dbContext, administratorId, listViewId, true);
            }
        }
    }
}
