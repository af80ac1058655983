/*
 * Calls Remove on the context's ClientOfficials for each given official and never saves, so
 * persisting is left to the caller owning dbContext.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl
{
    internal class DeleteClientOfficialsTask : IDeleteClientOfficialsTask
    {
        public bool Do(IBureauDbContext dbContext, List<ClientOfficial> officialsToRemove)
        {
            foreach (var officialToRemove in officialsToRemove)
            {
                dbContext.ClientOfficials.Remove(officialToRemove);
            }

            // True in every case, including an empty list.
            return true;
        }
    }
}
