/*
 * Generates a fiscal year's period end months and weeks as packed integers. Months are stored as
 * year*100+month, and weeks as year*10000+month*100+week of year, with each week anchored on its
 * Thursday.
 */
using System;
using System.Collections.Generic;

namespace Cyvevia.Bureau.Data.Services.Operations.Impl
{
	public class OperationBaseService : IOperationBaseService
	{
		/// <summary>
		/// Calendar-periodic ends fall on multiples of monthsPerPeriod: a May start with 3 months
		/// gives (4/3+1)*3=6, June. Otherwise the first end is monthsPerPeriod-1 months after the
		/// start month (July for May), and the fiscal end month is appended if the loop missed it.
		/// </summary>
		public List<int> GetOperationEndMonths(int monthsPerPeriod, bool isCalenderPeriodic, DateTime fiscalYearStartDate, DateTime fiscalYearEndDate)
		{
			var retval = new List<int>();
			var mEnd = 0;

			var mon = 0;
			var yea = 0;

			if (isCalenderPeriodic)
			{
				mon = ((fiscalYearStartDate.Month - 1) / monthsPerPeriod + 1) * monthsPerPeriod;
				yea = fiscalYearStartDate.Year;
			}
			else
			{
				var start = fiscalYearStartDate.AddDays(1 - fiscalYearStartDate.Day).AddMonths(monthsPerPeriod - 1);
				mon = start.Month;
				yea = start.Year;
			}

			while (yea < fiscalYearEndDate.Year || (yea == fiscalYearEndDate.Year && mon <= fiscalYearEndDate.Month))
			{
				mEnd = yea * 100 + mon;

				retval.Add(mEnd);

				if (isCalenderPeriodic)
				{
					if (mon < 12)
					{
						mon += monthsPerPeriod;
					}
					else
					{
						mon = monthsPerPeriod;
						++yea;
					}
				}
				else
				{
					mon += monthsPerPeriod;
					if (mon > 12)
					{
						mon -= 12;
						++yea;
					}
				}
			}

			if (!isCalenderPeriodic)
			{
				var lastDateMonth = fiscalYearEndDate.Year * 100 + fiscalYearEndDate.Month;

				if (mEnd != lastDateMonth)
				{
					retval.Add(lastDateMonth);
				}
			}

			return retval;
		}

		public List<int> GetOperationWeeks(DateTime fiscalYearStartDate, DateTime fiscalYearEndDate)
		{
			DateTime thursday;
			if (fiscalYearStartDate.Date.DayOfWeek == DayOfWeek.Thursday)
				thursday = fiscalYearStartDate.Date;
			else
				thursday = fiscalYearStartDate.AddDays((11 - (int)fiscalYearStartDate.Date.DayOfWeek) % 7).Date;

			var retval = new List<int>();

			for (; fiscalYearEndDate >= thursday; thursday = thursday.AddDays(7))
			{
				retval.Add(GetWeekSignatureFromThursday(thursday));
			}

			return retval;
		}

		public DateTime GetOperationWeekDate(int weekSignature)
		{
			var calendarYear = weekSignature / 10000;
			// The last two digits hold the week number, so 20240101 gives year 2024 and week 1.
			var weekNumber = weekSignature - (weekSignature / 100)*100;

			return GetOperationWeekDate(weekNumber, calendarYear);
		}

		public DateTime GetOperationWeekDate(int weekNumber, int year)
		{
			var jan1 = new DateTime(year, 1, 1);
			// Finds the first Thursday of January. January 1, 2024 is a Monday, so 4-1=3 gives 4
			// January; a negative difference from a Friday or Saturday wraps forward a week.
			var daysToThursday = 4 - (int) jan1.DayOfWeek;
			var firstThursday = jan1.AddDays(daysToThursday < 0 ? 7 + daysToThursday : daysToThursday);
			var currentThursday = firstThursday.AddDays(7 * (weekNumber - 1));
			return currentThursday;
		}

		public int GetOperationWeekSignature(int weekNumber, int year)
		{
			var thursday = GetOperationWeekDate(weekNumber, year);
			return GetWeekSignatureFromThursday(thursday);
		}

		private int GetWeekSignatureFromThursday(DateTime thursday)
		{
			// The week part is the day of year divided by 7, rounded up, so 4 January (day 4)
			// gives 1.
			return thursday.Year*10000 + thursday.Month*100 + thursday.DayOfYear/7 + (thursday.DayOfYear%7 == 0 ? 0 : 1);
		}
	}
}
