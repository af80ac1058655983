/*
 * Fills a client Person from its SSN; CanExecute, with the same arguments, answers whether Do can
 * run.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetPersonDataBySsnTask
    {
        void Do(Person client, IBureauDbContext context);

        bool CanExecute(Person client, IBureauDbContext context);
    }
}
