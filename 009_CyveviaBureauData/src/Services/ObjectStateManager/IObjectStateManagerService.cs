/*
 * Declares a contract that, for an IBureauDbContext passed on each call, returns Entity Framework
 * ObjectStateEntry records or a sequence of a caller-chosen type T.
 */
using Cyvevia.Bureau.Data.Contexts;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;

namespace Cyvevia.Bureau.Data.Services.ObjectStateManager
{
    public interface IObjectStateManagerService
    {
        IEnumerable<T> SelectEntriesOfType<T>(IBureauDbContext context);
        IEnumerable<ObjectStateEntry> GetObjectStateManager(IBureauDbContext context);
    }
}
