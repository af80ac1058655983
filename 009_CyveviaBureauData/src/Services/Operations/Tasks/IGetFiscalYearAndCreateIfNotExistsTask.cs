/*
 * Declares one Do that takes a context, a client Person, a date and a bool, and returns a
 * FiscalYear.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks
{
	public interface IGetFiscalYearAndCreateIfNotExistsTask
	{
		FiscalYear Do(IBureauDbContext dataContext, Person client, DateTime dateInFiscalYear, bool saveChangesAndCreateFiscalYearFolder);
	}
}
