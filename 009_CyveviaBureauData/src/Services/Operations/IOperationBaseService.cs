using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;


namespace Cyvevia.Bureau.Data.Services.Operations
{
	/// <summary>
	/// IOperationBaseService
	/// </summary>
	public interface IOperationBaseService
	{
		/// <summary>
		/// GetOperationEndMonths
		/// </summary>
		/// <param name="monthsPerPeriod"></param>
		/// <param name="isCalenderPeriodic"></param>
		/// <param name="fiscalYearStartDate"></param>
		/// <param name="fiscalYearEndDate"></param>
		List<int> GetOperationEndMonths(int monthsPerPeriod, bool isCalenderPeriodic, DateTime fiscalYearStartDate, DateTime fiscalYearEndDate);

		/// <summary>
		/// GetOperationWeeks
		/// </summary>
		/// <param name="fiscalYearStartDate"></param>
		/// <param name="fiscalYearEndDate"></param>
		List<int> GetOperationWeeks(DateTime fiscalYearStartDate, DateTime fiscalYearEndDate);

		/// <summary>
		/// GetOperationWeekDate
		/// </summary>
		DateTime GetOperationWeekDate(int weekSignature);

		/// <summary>
		/// GetOperationWeekDate
		/// </summary>
		DateTime GetOperationWeekDate(int weekNumber, int year);

		/// <summary>
		/// GetOperationWeekSignature
		/// </summary>
		int GetOperationWeekSignature(int weekNumber, int year);
	}
}
