/*
 * Declares one operation that works against a given context between a source and a target
 * FiscalYear and reports a bool.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks
{
    public interface ICopyClientOfficialsTask
    {
        bool Do(IBureauDbContext dataContext, FiscalYear fromFiscalYear, FiscalYear toFiscalYear);
    }
}
