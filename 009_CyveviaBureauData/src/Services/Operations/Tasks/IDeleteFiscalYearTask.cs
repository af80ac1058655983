/*
 * Declares a bool-returning Do that takes a context, a client Person and a FiscalYear.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks
{
	/// <summary>
	/// IDeleteFiscalYearTask
	/// </summary>
	public interface IDeleteFiscalYearTask
	{
		bool Do(IBureauDbContext context, Person client, FiscalYear fiscalYear);
	}
}
