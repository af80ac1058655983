/*
 * Declares one Do returning bool, which takes the context, a client Person, an OperationBase and a
 * FiscalYear.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks
{
	/// <summary>
	/// IDeleteOperationTask
	/// </summary>
	public interface IDeleteOperationTask
	{
		bool Do(IBureauDbContext context, Person client, OperationBase operationBase, FiscalYear fiscalYear);
	}
}
