/*
 * Finds client Persons matching email addresses; the database context is optional and defaults to
 * null.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IFindClientsByEmailsTask
    {
        IEnumerable<Person> Do(IEnumerable<string> mailAddresses, IBureauDbContext dbContext = null);
    }
}
