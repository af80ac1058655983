using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks
{
	/// <summary>
	/// IAddOperationTask
	/// </summary>
	public interface IAddOperationTask
	{
		/// <summary>
		/// AddOperation
		/// </summary>
		Operation AddOperation(IBureauDbContext dataContext, Person client, OperationType operationType, FiscalYear fiscalYear, int? operationAdministratorId);

		/// <summary>
		/// AddChildOperation
		/// </summary>
		Operation AddChildOperation(IBureauDbContext dataContext, Person client, OperationType operationType, FiscalYear fiscalYear, int? orderAsChild, Operation operationTemplate, int? operationAdministratorId, int? endMonth = null);
	}
}
