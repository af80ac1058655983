/*
 * Declares a single bool-returning call that saves a Person as an administrator through the
 * caller's context.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface ISubjectDbFacade
    {
        bool SaveAdministrator(IBureauDbContext context, Person person);
    }
}
