/*
 * Deletes a partner using a context and administrator id, returning a bool and error message.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IDeletePartnerTask
    {
        bool Do(IBureauDbContext context, Person partner, int administratorId, out string errorMessage);

    }
}
