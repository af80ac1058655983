/*
 * Deletes using a context, Person and administrator id, returning a bool and error message.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IDeleteAdminTask
    {
        bool Do(IBureauDbContext context, Person client, int administratorId, out string errorMessage);

    }
}
