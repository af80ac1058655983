/*
 * Produces the sorted holiday dates for a set of years, mixing fixed calendar days with movable
 * days that are offsets from Easter Sunday. GetHollidays loops over the years, asks each private
 * helper for one date, and adds four extra dates only when the current thread culture is Danish.
 * Each movable helper calls CalculateEasterSunday again rather than sharing one result, so Easter
 * is computed several times per year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Services
{
	public class HollidayCalculatorService
	{
		/// <summary>
		/// Years are not de-duplicated, so a year passed twice yields every date twice. OrderBy
		/// sorts lazily, so the dates are only ordered when the caller enumerates the result.
		/// </summary>
		public static IEnumerable<DateTime> GetHollidays(int[] years)
		{
			var hm = new List<DateTime>();

			foreach (var year in years)
			{
				// These four dates are added only under a Danish culture; the rest apply to every
				// culture.
				if (ThreadCurrentCulturesHelper.IsDenmark)
				{
					hm.Add(new DateTime(year, 6, 5));
					hm.Add(GetWhitSunday(year));
					hm.Add(GetWhitMonday(year));
					hm.Add(GetGreatPrayerDay(year));
				}

				hm.Add(CalculateEasterSunday(year));
				hm.Add(GetEasterMonday(year));
				hm.Add(GetAscensionDay(year));
				hm.Add(GetGoodFriday(year));
				hm.Add(GetMaundyThursday(year));
				hm.Add(new DateTime(year, 12, 31));// Nyårsafton

				hm.Add(new DateTime(year, 1, 1));// Nyårsdagen
				hm.Add(new DateTime(year, 12, 24));// Julafton
				hm.Add(new DateTime(year, 12, 25));// Juldagen
				hm.Add(new DateTime(year, 12, 26));// Annandag Jul
			}
			return hm.OrderBy(x => x);
		}

		private static DateTime GetPalmSunday(int year)
		{
			// Only years above the DateTime maximum are rejected here. A year below 1 reaches the
			// DateTime constructor, which throws ArgumentOutOfRangeException.
			if (year > DateTime.MaxValue.Year)
			{
				throw new ArgumentException("Invalid year", "year");
			}

			return CalculateEasterSunday(year).AddDays(-7);
		}

		private static DateTime GetMaundyThursday(int year)
		{
			if (year > DateTime.MaxValue.Year)
			{
				throw new ArgumentException("Invalid year", "year");
			}

			return CalculateEasterSunday(year).AddDays(-3);
		}

		private static DateTime GetGoodFriday(int year)
		{
			if (year > DateTime.MaxValue.Year)
			{
				throw new ArgumentException("Invalid year", "year");
			}

			return GetMaundyThursday(year).AddDays(1);
		}

		private static DateTime GetEasterMonday(int year)
		{
			if (year > DateTime.MaxValue.Year)
			{
				throw new ArgumentException("Invalid year", "year");
			}

			return CalculateEasterSunday(year).AddDays(1);
		}

		private static DateTime GetGreatPrayerDay(int year)
		{
			if (year > DateTime.MaxValue.Year)
			{
				throw new ArgumentException("Invalid year", "year");
			}

			// Twenty-six days after Easter Sunday, which always lands on a Friday.
			return CalculateEasterSunday(year).AddDays(26);
		}

		private static DateTime GetAscensionDay(int year)
		{
			if (year > DateTime.MaxValue.Year)
			{
				throw new ArgumentException("Invalid year", "year");
			}

			return CalculateEasterSunday(year).AddDays(39);
		}

		private static DateTime GetWhitSunday(int year)
		{
			if (year > DateTime.MaxValue.Year)
			{
				throw new ArgumentException("Invalid year", "year");
			}

			return CalculateEasterSunday(year).AddDays(49);
		}

		private static DateTime GetWhitMonday(int year)
		{
			if (year > DateTime.MaxValue.Year)
			{
				throw new ArgumentException("Invalid year", "year");
			}

			return GetWhitSunday(year).AddDays(1);
		}

		/// <summary>
		/// Computes Gregorian Easter with integer arithmetic only. For 2024: a=10, b=20, c=24, d=5,
		/// e=0, g=1, h=6, j=4, k=6, m=0, n=5, p=0, so q=123. That gives month 123/31=3 and day
		/// 123%31+1=31, which is 31 March.
		/// </summary>
		private static DateTime CalculateEasterSunday(int year)
		{
			if (year > DateTime.MaxValue.Year)
			{
				throw new ArgumentException("Invalid year", "year");
			}

			int a = year % 19;
			int b = year / 100;
			int c = year % 100;
			int d = b / 4;
			int e = b % 4;
			int g = (b + 8) / 25;
			int h = (b - g + 1) / 3;
			int j = (19 * a + b - d - h + 15) % 30;
			int k = c / 4;
			int m = c % 4;
			int n = (32 + 2 * e + 2 * k - j - m) % 7;
			int p = (a + 11 * j + 22 * n) / 451;
			int r = (j + n - 7 * p + 114) / 31;
			int month = r;
			int q = (j + n - 7 * p + 114);
			int day = q % 31 + 1;

			return new DateTime(year, month, day).Date;
		}
	}
}
