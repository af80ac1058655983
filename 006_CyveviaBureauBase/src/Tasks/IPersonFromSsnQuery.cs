/*
 * SSN query contract: Do runs the query for a person, and IsValidSsnForQuery tells whether the
 * person's SSN suits it.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IPersonFromSsnQuery
    {
        void Do(Person client, IBureauDbContext context);
        bool IsValidSsnForQuery(Person client);
    }
}
