/*
 * Declares one operation that takes a context and a list of ClientOfficial entities and reports a
 * bool.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks
{
    public interface IDeleteClientOfficialsTask
    {
        bool Do(IBureauDbContext dbContext, List<ClientOfficial> officialsToRemove);

    }
}
