/*
 * Deletes a client using a context and administrator id, returning a bool and error message.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IDeleteClientTask
    {
        bool Do(IBureauDbContext context, Person client, int administratorId, out string errorMessage);

    }
}
