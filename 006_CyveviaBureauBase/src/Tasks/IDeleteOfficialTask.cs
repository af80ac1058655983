/*
 * Deletes an official Person using a context and administrator id, returning a bool and error
 * message.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IDeleteOfficialTask
    {
        bool Do(IBureauDbContext context, Person official, int administratorId, out string errorMessage);

    }
}
