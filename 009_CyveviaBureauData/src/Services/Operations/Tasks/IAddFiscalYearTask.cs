/*
 * Declares one Do that returns a bool together with an out FiscalYear and an out result list; C#
 * requires both out values to be assigned on every normal return, including a false one.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Base.Entities;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks
{
	/// <summary>
	/// IAddFiscalYearTask
	/// </summary>
	public interface IAddFiscalYearTask
	{
		bool Do(IBureauDbContext dataContext, Person client, FiscalYearType fiscalYearType, System.DateTime startDate, System.DateTime endDate, out FiscalYear newFiscalYear, out List<IntegrationCheckingResultEntity> guids);
	}
}
