/*
 * Declares Do, mapping a FiscalYear sequence, an optional period end date and a not-found flag to
 * one FiscalYear.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks
{
	public interface IGetCurrentFiscalYearTask
	{
		FiscalYear Do(IEnumerable<FiscalYear> fiscalYears, Nullable<DateTime> periodEndDate, bool returnLastFiscalYearIfNotFound);
	}
}
