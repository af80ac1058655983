/*
 * Checks a Person's SSN for saving as a subject; one overload also takes an already formatted SSN,
 * and the database context is optional in both.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks
{
    public interface ICanSaveSsnAsNewSubjectTask
    {
        bool Do(Person subject, IBureauDbContext context = null);
        bool Do(Person subject, string validFormattedSsn, IBureauDbContext context = null);
    }
}
