/*
 * Checks identity-number strings through the TSsnRules singleton and rebuilds them with a
 * two-digit prefix. Every public method goes through IsValidSsn, which parses into the single
 * static ssnNumber. The formatting code then reads that same instance, so each parse must come
 * before the read that depends on it. IsValidSsnForRespite first picks a prefix from digit ranges.
 * Otherwise it falls back to GetFormattedSsn, which uses the birth year or a current-year window.
 */
using System;
using SSNNumberUnit;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model
{
    /// <summary>
    /// This static class must be the only interface between CYVEVIA and SSNnumber.pas
    /// </summary>
	public static class SsnUtil
	{
		/// <summary>
		/// Shared by every call: each IsValidSsn call replaces its contents, so a later call
		/// overwrites whatever an earlier one left.
		/// </summary>
		private static TSsnNumber ssnNumber;

		static SsnUtil()
		{
            // The application language will be set for construction of any class or lookup table inside or derived from SSNNumber.pas-file
            TSsnRules.GetInstance().SetLanguage(LCIDService.GetLCID());
			ssnNumber = new TSsnNumber();
		}

		public static TSsnRules SsnRules
		{
			get
			{
				return TSsnRules.GetInstance();
			}
		}

		public static TSsnNumber SsnNumber
		{
			get
			{
				return ssnNumber;
			}
		}

		public static bool IsValidSsn(string ssn)
		{
		    // GetSsn receives the field by ref and stores the parsed number in it.
		    return SsnRules.GetSsn(ref ssnNumber, ssn);
		}

        public static bool IsValidSsn(string ssn, out string formattedSsn)
        {
            var isValidSsn = IsValidSsn(ssn);
            // Read after parsing even when the number is invalid, so it holds whatever GetSsn
            // stored.
            formattedSsn = ssnNumber.SsnNumber;
            return isValidSsn;
        }

        public static bool IsValidSsnForRespite(string ssn, out string formattedSsn, out bool isPrivatePerson)
        {
            var isValidSsn = IsValidSsn(ssn);
            formattedSsn = ssnNumber.SsnNumber;

            if (!isValidSsn)
            {
                isPrivatePerson = false;
                return false;
            }

            // Reached only after a valid parse; the parsed number needs at least six digits here.
            var year = Convert.ToInt32(formattedSsn.Substring(0, 2));
            var month = Convert.ToInt32(formattedSsn.Substring(2, 2));
            var day = Convert.ToInt32(formattedSsn.Substring(4, 2));

            // Compares the integer's text, so digits "16" give "16" and pass, and "01" gives "1"
            // and also passes; with month digits of 20 or more the prefix is "16".
            if (year.ToString().StartsWith("1") && month >= 20)
            {
                formattedSsn = "16" + formattedSsn;
                isPrivatePerson = true;
            }
            else if (year.ToString().StartsWith("30") && month >= 20)
            {
                formattedSsn = "16" + formattedSsn;
                isPrivatePerson = true;
            }
            else if (day >= 61 && day <= 91)
            {
                formattedSsn = "19" + formattedSsn;
                isPrivatePerson = true;
            }
            else
            {
                // Otherwise the number is formatted as in GetFullSsn, with the company prefix
                // applied.
                isPrivatePerson = !ssnNumber.IsCompany();
                formattedSsn = GetFormattedSsn(isFormatCompanySsn: true);
            }
            
            return isValidSsn;
        }

		private static bool IsInvalidMonth(int month)
		{
			// True only for 13 to 19.
			return month > 12 && month < 20;
		}

		private static bool IsValidSsnDate(string ssn)
		{
			// Expects a century-prefixed string: a four-digit year, then month and day at
			// positions 4 and 6.
			int year = Convert.ToInt32(ssn.Substring(0, 4));
			int month = Convert.ToInt32(ssn.Substring(4, 2));
			int day = Convert.ToInt32(ssn.Substring(6, 2));

			// A day above 60 is shifted back before the calendar check, so 75 becomes 15.
			if (day > 60)
				day -= 60;

			return DateTimeHelper.IsValidDate(year, month, day);
		}

        /// <summary>
        /// Get full ssn with prefix number
        /// </summary>
        /// <param name="ssn">ssn to format</param>
        /// <param name="isFormatCompanySsn">Default is true, if true will always set prefix = "16" for company ssn, 
        /// if false, company ssn gets no prefix.
        /// </param>
        public static string GetFullSsn(string ssn, bool isFormatCompanySsn = true)
        {
            // The result is not used; the call only fills ssnNumber for GetFormattedSsn.
            IsValidSsn(ssn);
            var fullSsn = GetFormattedSsn(isFormatCompanySsn);

            return fullSsn;
        }

	    private static string GetFormattedSsn(bool isFormatCompanySsn)
	    {
	        string formattedSsn = ssnNumber.SsnNumber;
	        
            if (ssnNumber.IsCompany())
            {
                if (isFormatCompanySsn)
                {
                    formattedSsn = "16" + formattedSsn;
                }
            }
            else
            {
                if (ssnNumber.BirthDay != null && ssnNumber.BirthDay.Year != 0)
                {
                    // Takes the century from the birth year, so 1985 gives "19".
                    var yearBirthTwoDigits = ssnNumber.BirthDay.Year.ToString().Substring(0, 2);
                    formattedSsn = yearBirthTwoDigits + formattedSsn;
                }
                else
                {
                    // Without a birth date, two-digit years up to the current one count as 2000s:
                    // if the current year ends in 24, "15" gets "20" and "87" gets "19".
                    var currentYear = Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2));
                    var birthTwoDigitOfSSN = Convert.ToInt32(formattedSsn.Substring(0, 2));

                    //Get Prefix Year
                    if (birthTwoDigitOfSSN <= currentYear)
                    {
                        //2000 s
                        formattedSsn = "20" + formattedSsn;
                    }
                    else
                    {
                        //1900 s
                        formattedSsn = "19" + formattedSsn;
                    }
                }
            }

            return formattedSsn;
        }
	}
}
