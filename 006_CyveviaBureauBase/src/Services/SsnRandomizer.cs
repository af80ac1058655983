using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Services
{
	/// <summary>
	/// Makes random, well-formed identity numbers for anonymized people and offices: personal
	/// numbers "YYMMDD-NNNN" and organisation numbers "NNNNNN-NNNN" whose first digit tells the
	/// form of company and whose third digit is 2 or more, both ending in a Luhn check digit. No
	/// number is handed out twice in one run.
	/// </summary>
	public static class SsnRandomizer
	{
		private static readonly HashSet<string> generatedSsnStrings = new HashSet<string>();
		private static readonly Random random = new Random(Guid.NewGuid().GetHashCode());

		public static string RandomPersonSsn(PersonTypeEnum personType)
		{
			switch (personType)
			{
				case PersonTypeEnum.SE_JointStockCompany:
				case PersonTypeEnum.NO_JointStockCompany:
				case PersonTypeEnum.NO_PublicLimitedCompany:
				case PersonTypeEnum.DK_Aktieselskab:
				case PersonTypeEnum.DK_Anpartsselskab:
					return RandomJointStockCompanySsn();

				case PersonTypeEnum.SE_TradingCompany:
				case PersonTypeEnum.SE_LimitedPartnership:
				case PersonTypeEnum.NO_TradingCompany:
				case PersonTypeEnum.NO_LimitedPartnership:
					return RandomOrganisationSsn('9');

				case PersonTypeEnum.SE_Foundation:
				case PersonTypeEnum.SE_VoluntaryAssociation:
				case PersonTypeEnum.NO_FoundationOrEndowmentOrFund:
				case PersonTypeEnum.NO_VoluntaryAssociation:
				case PersonTypeEnum.DK_ErhvervsdrivendeFond:
					return RandomOrganisationSsn('8');

				case PersonTypeEnum.SE_EconomicAssociation:
				case PersonTypeEnum.NO_EconomicAssociation:
					return RandomOrganisationSsn('7');

				default:
					// Private persons, sole proprietorships and anything without a company form
					// get a personal number.
					return RandomPrivatePersonSsn();
			}
		}

		public static string RandomJointStockCompanySsn()
		{
			return RandomOrganisationSsn('5');
		}

		private static string RandomPrivatePersonSsn()
		{
			lock (generatedSsnStrings)
			{
				while (true)
				{
					var birthDate = new DateTime(1930, 1, 1).AddDays(random.Next(365 * 75));
					var digits = birthDate.ToString("yyMMdd") + random.Next(1000).ToString("000");
					var ssn = $"{birthDate:yyMMdd}-{digits.Substring(6)}{LuhnCheckDigit(digits)}";
					if (generatedSsnStrings.Add(ssn))
					{
						return ssn;
					}
				}
			}
		}

		private static string RandomOrganisationSsn(char formDigit)
		{
			lock (generatedSsnStrings)
			{
				while (true)
				{
					var digits = formDigit.ToString() + random.Next(10) + random.Next(2, 10) + random.Next(1000000).ToString("000000");
					var ssn = $"{digits.Substring(0, 6)}-{digits.Substring(6)}{LuhnCheckDigit(digits)}";
					if (generatedSsnStrings.Add(ssn))
					{
						return ssn;
					}
				}
			}
		}

		/// <summary>
		/// The digit that makes the Luhn sum of the nine given digits and itself a multiple of 10.
		/// </summary>
		private static int LuhnCheckDigit(string nineDigits)
		{
			var sum = nineDigits.Select((c, i) =>
			{
				var d = (c - '0') * (i % 2 == 0 ? 2 : 1);
				return d > 9 ? d - 9 : d;
			}).Sum();
			return (10 - sum % 10) % 10;
		}
	}
}
