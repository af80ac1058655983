using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    /// <summary>
    /// Interface representing data manager facade for Activity module.
    /// </summary>
    public interface IActivityDataFacade : IBaseModuleFacade, IDisposable
    {
        /* Service methods: */

        /// <summary>
        /// Gets the activities by status id.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        IEnumerable<Activity> GetActivitiesByStatusId(int id);

        /// <summary>
        /// Gets the activity status name by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        ActivityStatus GetActivityStatusById(int id);

        /// <summary>
        /// Gets the activity priority by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        ActivityPriority GetActivityPriorityById(int id);

        
        /// <summary>
        /// Removes the given activity from this facade's context; the deletion is written to the
        /// database only when Save is called.
        /// </summary>
        void DeleteActivity(Activity activity);
        /// <summary>
        /// Updates the administrators collection on the given activity; editorId is the person
        /// making the change.
        /// </summary>
        void UpdateActivityAdministratorsCollection(Activity entityToUpdate, int editorId);
    }
}
