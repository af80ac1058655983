/*
 * Contract for running an SSN-based person query on a client within a database context, guarded by
 * CanExecute.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetPersonDataFromSsnTask
    {
        void Do(Person client, IBureauDbContext context);
        bool CanExecute(Person client, IBureauDbContext context);
    }
}
