/*
 * Declares one string-returning Do; the period name is passed as a Func<string>, so it is
 * evaluated only when an implementation invokes it.
 */
using System;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations
{
	/// <summary>
	/// IGetChildOperationNameService
	/// </summary>
	public interface IGetChildOperationNameService
	{
		string Do(
			FiscalYear fiscalYear,
			OperationPeriodType periodType,
			int orderAsChild,
			Func<string> getPeriodNameCallBack, 
			bool isCalenderPeriodic,
            int? operationEndMonth);
	}
}
