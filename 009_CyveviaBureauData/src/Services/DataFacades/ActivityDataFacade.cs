/*
 * Reads activities with their status and priority lookups, deletes activities, and edits an
 * activity's administrator link rows, all on the context given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Activities (to-dos) on the facade's own context; changes are stored by Save.
    /// </summary>
    public class ActivityDataFacade : BaseModuleFacade, IActivityDataFacade
    {
        public ActivityDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
        }

        public IEnumerable<Activity> GetActivitiesByStatusId(int id)
        {
            // ToList runs the query at once, so the caller gets a finished list rather than a
            // query bound to the context.
            return Context.Activities.Where(x => x.StatusFk == id).ToList();
        }

        public ActivityStatus GetActivityStatusById(int id)
        {
            return Context.ActivityStatuses.SingleOrDefault(x => x.Id == id);
        }

        public ActivityPriority GetActivityPriorityById(int id)
        {
            return Context.ActivityPriorities.SingleOrDefault(x => x.Id == id);
        }

        public void DeleteActivity(Activity activity)
        {
            // Link rows are removed before the activity; ToList copies the collection because each
            // removal changes it.
            foreach (var administrator in activity.ActivityAdministrator.ToList())
            {
                Context.ActivityAdministrators.Remove(administrator);
            }
            Context.Activities.Remove(activity);
        }

        /// <summary>
        /// Brings the stored ActivityAdministrator rows in line with the activity's AdminIds; the
        /// editor's own row is marked as seen now.
        /// </summary>
        public void UpdateActivityAdministratorsCollection(Activity entityToUpdate, int editorId)
        {
            var adminIds = entityToUpdate.AdminIds;
            // ToList is needed because the loop removes from the collection it filters. Each row
            // leaves both the collection and the set, so it is deleted rather than only unlinked.
            foreach (var removed in entityToUpdate.ActivityAdministrator.Where(x => !adminIds.Contains(x.AdministratorFk)).ToList())
            {
                entityToUpdate.ActivityAdministrator.Remove(removed);
                Context.ActivityAdministrators.Remove(removed);
            }
            foreach (var adminId in adminIds.Distinct())
            {
                // Ids already linked are skipped, and new links are added only through the
                // collection. Example: links {1,2}, AdminIds [2,3,3], editor 3: link 1 is deleted,
                // one link for 3 is added, and that link gets ViewedAt now.
                if (entityToUpdate.ActivityAdministrator.All(x => x.AdministratorFk != adminId))
                {
                    entityToUpdate.ActivityAdministrator.Add(new ActivityAdministrator { Activity = entityToUpdate, AdministratorFk = adminId });
                }
            }
            var editor = entityToUpdate.ActivityAdministrator.FirstOrDefault(x => x.AdministratorFk == editorId);
            // If the editor is not one of the administrators, no row is marked.
            if (editor != null)
            {
                editor.ViewedAt = DateTime.Now;
            }
        }
    }
}
