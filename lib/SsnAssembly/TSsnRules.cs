/*
 * Validates and normalizes identity numbers by the rules of the language set on the one shared
 * instance. GetSsn resets the target, strips spaces and hands the text to the Swedish, Norwegian
 * or Danish reader. Each reader checks digits and length, tests check digits, decodes the birth
 * date with its century, and on success writes the display form and birth date. Shared helpers do
 * the Luhn and modulus-11 sums and the calendar check.
 */
using System;
using System.Linq;

namespace SSNNumberUnit
{
    /// <summary>
    /// The rules for identity numbers of the application's language: Swedish personal and
    /// coordination numbers and organisation numbers (Luhn), Norwegian birth and D-numbers and
    /// organisation numbers (modulus 11), Danish CPR numbers and CVR numbers (modulus 11).
    /// </summary>
    public class TSsnRules
    {
        private const int Norwegian = 1044;
        private const int NorwegianNynorsk = 2068;
        private const int Danish = 1030;

        private static readonly TSsnRules instance = new TSsnRules();
        /// <summary>
        /// Matches none of the language constants, so until SetLanguage is called the Swedish rules
        /// apply.
        /// </summary>
        private int lcid = 1053;

        private TSsnRules()
        {
        }

        public static TSsnRules GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Any language other than Norwegian or Danish gets the Swedish rules.
        /// </summary>
        public void SetLanguage(int languageId)
        {
            // The language is held by the single shared instance, so a change affects every caller
            // of GetInstance.
            lcid = languageId;
        }

        /// <summary>
        /// Reads ssn into ssnNumber (a new instance when null) and tells whether it is a valid
        /// number of the current language.
        /// </summary>
        public bool GetSsn(ref TSsnNumber ssnNumber, string ssn)
        {
            if (ssnNumber == null)
            {
                ssnNumber = new TSsnNumber();
            }

            // Every field is reset first, so a failed read leaves the raw input, an empty birth
            // date, no company flag and IsValid false.
            ssnNumber.SsnNumber = ssn ?? string.Empty;
            ssnNumber.BirthDay = new TSsnBirthDay();
            ssnNumber.SetCompany(false);
            ssnNumber.IsValid = false;

            // Spaces anywhere are dropped, so "850709 9805" reads like "8507099805".
            var text = (ssn ?? string.Empty).Trim().Replace(" ", string.Empty);
            bool valid;
            switch (lcid)
            {
                case Norwegian:
                case NorwegianNynorsk:
                    valid = ReadNorwegian(ssnNumber, text);
                    break;
                case Danish:
                    valid = ReadDanish(ssnNumber, text);
                    break;
                default:
                    valid = ReadSwedish(ssnNumber, text);
                    break;
            }

            ssnNumber.IsValid = valid;
            return valid;
        }

        private static bool ReadSwedish(TSsnNumber number, string text)
        {
            var separator = text.Contains("+") ? "+" : "-";
            var digits = text.Replace("-", string.Empty).Replace("+", string.Empty);
            // Accepts 10 or 12 digits with at most one extra character, the '-' or '+' separator;
            // "850709--9805" fails on length.
            if (!IsDigits(digits) || (digits.Length != 10 && digits.Length != 12)
                || (text.Length != digits.Length && text.Length != digits.Length + 1))
            {
                return false;
            }

            int century = 0;
            if (digits.Length == 12)
            {
                // A 12-digit form gives the century explicitly, e.g. 19 from "198507099805"; the
                // remaining 10 digits are read as the short form.
                century = int.Parse(digits.Substring(0, 2));
                digits = digits.Substring(2);
            }

            if (!IsLuhnValid(digits))
            {
                return false;
            }

            var month = int.Parse(digits.Substring(2, 2));
            var formatted = digits.Substring(0, 6) + separator + digits.Substring(6);
            // A month of 20 or more marks an organisation number, which is valid only without a
            // century or with the prefix 16.
            if (month >= 20)
            {
                // The third digit of an organisation number is 2 or more.
                number.SetCompany(true);
                number.SsnNumber = formatted;
                return century == 0 || century == 16;
            }

            var yy = int.Parse(digits.Substring(0, 2));
            var day = int.Parse(digits.Substring(4, 2));
            // A coordination number carries the day plus 60.
            if (day > 60)
            {
                day -= 60;
            }

            // Without a century the year is guessed from yy, and a '+' separator moves it back a
            // further hundred years.
            var year = century > 0 ? century * 100 + yy : GuessYear(yy, separator == "+");
            if (!IsDate(year, month, day))
            {
                return false;
            }

            number.SsnNumber = formatted;
            // Without a century no birth date is stored, so BirthDay keeps Year, Month and Day at
            // 0.
            if (century > 0)
            {
                number.BirthDay = new TSsnBirthDay { Year = year, Month = month, Day = day };
            }
            return true;
        }

        private static bool ReadNorwegian(TSsnNumber number, string text)
        {
            var digits = text.Replace("-", string.Empty);
            if (!IsDigits(digits))
            {
                return false;
            }

            if (digits.Length == 9)
            {
                // Organisation number: one check digit over the first eight digits; a remainder of
                // 1 yields -1, which no digit matches.
                if (Modulus11CheckDigit(digits.Substring(0, 8), new[] { 3, 2, 7, 6, 5, 4, 3, 2 }) != digits[8] - '0')
                {
                    return false;
                }

                number.SetCompany(true);
                number.SsnNumber = digits.Substring(0, 3) + " " + digits.Substring(3, 3) + " " + digits.Substring(6);
                return true;
            }

            // A birth or D-number needs two check digits: the tenth over the first nine digits,
            // the eleventh over the first ten.
            if (digits.Length != 11
                || Modulus11CheckDigit(digits.Substring(0, 9), new[] { 3, 7, 6, 1, 8, 9, 4, 5, 2 }) != digits[9] - '0'
                || Modulus11CheckDigit(digits.Substring(0, 10), new[] { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 }) != digits[10] - '0')
            {
                return false;
            }

            var day = int.Parse(digits.Substring(0, 2));
            var month = int.Parse(digits.Substring(2, 2));
            var yy = int.Parse(digits.Substring(4, 2));
            var individual = int.Parse(digits.Substring(6, 3));
            // A D-number carries the day plus 40.
            if (day > 40)
            {
                day -= 40;
            }

            int year;
            // The century comes from the individual number in digits 7 to 9 together with yy: e.g.
            // individual 600 with yy 60 gives 1860, while individual 600 with yy 45 fits no range
            // and fails.
            if (individual < 500)
                year = 1900 + yy;
            else if (individual < 750 && yy >= 54)
                year = 1800 + yy;
            else if (yy < 40)
                year = 2000 + yy;
            else if (individual >= 900)
                year = 1900 + yy;
            else
                return false;

            if (!IsDate(year, month, day))
            {
                return false;
            }

            number.SsnNumber = digits;
            number.BirthDay = new TSsnBirthDay { Year = year, Month = month, Day = day };
            return true;
        }

        private static bool ReadDanish(TSsnNumber number, string text)
        {
            var digits = text.Replace("-", string.Empty);
            if (!IsDigits(digits))
            {
                return false;
            }

            if (digits.Length == 8)
            {
                var weights = new[] { 2, 7, 6, 5, 4, 3, 2, 1 };
                // CVR: the weighted sum of all eight digits, check digit included with weight 1,
                // must divide by 11.
                if (digits.Select((c, i) => (c - '0') * weights[i]).Sum() % 11 != 0)
                {
                    return false;
                }

                number.SetCompany(true);
                number.SsnNumber = digits;
                return true;
            }

            // A 10-digit CPR number gets no check-digit test; only its date must be real.
            if (digits.Length != 10)
            {
                return false;
            }

            var day = int.Parse(digits.Substring(0, 2));
            var month = int.Parse(digits.Substring(2, 2));
            var yy = int.Parse(digits.Substring(4, 2));
            var seventh = digits[6] - '0';
            int year;
            // The seventh digit picks the century: 0 to 3 give the 1900s; 4 or 9 give 2000 up to
            // yy 36 and the 1900s above; 5 to 8 give 2000 up to yy 57 and the 1800s above. E.g.
            // seventh digit 5 with yy 60 gives 1860.
            if (seventh <= 3)
                year = 1900 + yy;
            else if (seventh == 4 || seventh == 9)
                year = (yy <= 36 ? 2000 : 1900) + yy;
            else
                year = (yy <= 57 ? 2000 : 1800) + yy;

            if (!IsDate(year, month, day))
            {
                return false;
            }

            number.SsnNumber = digits.Substring(0, 6) + "-" + digits.Substring(6);
            number.BirthDay = new TSsnBirthDay { Year = year, Month = month, Day = day };
            return true;
        }

        private static int GuessYear(int yy, bool hundredOrOlder)
        {
            var now = DateTime.Now.Year;
            // Yields the latest year not after the current one that ends in yy; the '+' form
            // subtracts another century for someone 100 or older.
            var year = now - (now - yy) % 100;
            if (year > now)
            {
                year -= 100;
            }
            return hundredOrOlder ? year - 100 : year;
        }

        private static bool IsDigits(string text)
        {
            return text.Length > 0 && text.All(char.IsDigit);
        }

        private static bool IsDate(int year, int month, int day)
        {
            // The range checks come first because DateTime.DaysInMonth throws for a year below 1
            // or a month outside 1 to 12.
            return year >= 1 && month >= 1 && month <= 12 && day >= 1 && day <= DateTime.DaysInMonth(year, month);
        }

        private static bool IsLuhnValid(string digits)
        {
            var sum = digits.Select((c, i) =>
            {
                // Doubles the digits at even positions counting from 0; e.g. 8507099805 gives
                // 7+5+0+7+0+9+9+8+0+5 = 50, which passes.
                var d = (c - '0') * (i % 2 == 0 ? 2 : 1);
                return d > 9 ? d - 9 : d;
            }).Sum();
            return sum % 10 == 0;
        }

        /// <summary>
        /// The modulus-11 check digit of the weighted digits; -1 when none exists (remainder 1).
        /// </summary>
        private static int Modulus11CheckDigit(string digits, int[] weights)
        {
            // The weights are indexed by position, so the weight array must be at least as long as
            // the digits.
            var rest = digits.Select((c, i) => (c - '0') * weights[i]).Sum() % 11;
            if (rest == 0)
                return 0;
            return rest == 1 ? -1 : 11 - rest;
        }
    }
}
