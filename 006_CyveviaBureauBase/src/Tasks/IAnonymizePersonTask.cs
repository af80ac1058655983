/*
 * Anonymizes a Person within the supplied database context.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IAnonymizePersonTask
    {

        void Do(IBureauDbContext context, Person person);

    }
}
