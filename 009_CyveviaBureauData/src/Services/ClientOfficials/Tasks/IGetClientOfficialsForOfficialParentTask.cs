/*
 * Declares a query that returns ClientOfficial rows for a parent official id within a start and
 * end date, using the caller's context.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks
{
    public interface IGetClientOfficialsForOfficialParentTask
    {
        ICollection<ClientOfficial> Do(IBureauDbContext dbContext, int officialParentId, DateTime startDate, DateTime endDate);
    }
}
