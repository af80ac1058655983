/*
 * Supplies fixed strings and two lookups for building a client's C5 data: element names for a
 * customer document, the text values for company types, an address picker and a fiscal-year-end
 * formatter. Every member is static or constant and no state is kept between calls. GetAddress
 * chooses one of a person's addresses by count and type. GetFiscalYear turns a month code into a
 * year-end date string in the current calendar year.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using log4net;

namespace Cyvevia.Bureau.C5Integration.Tasks.Impl
{
    /// <summary>
    /// C5 helpers
    /// </summary>
    internal class C5Helper
    {
        #region Tags
        /// <summary>
        /// Element names as string constants, so each name is written in one place and code that
        /// builds or reads the document can use the same spelling.
        /// </summary>
        public const string RootTag = "CustomerDocument";
        public const string CompanyName = "CommonCustomerName";
        public const string ClientType = "CommonCustomerClientIDType";
        public const string ClientNumber = "CommonCustomerIDNumber";
        public const string JuridicalCvr = "CommonCustomerCVR";
        public const string PhysicalCvr = "CommonCustomerOwnersCivilRegNo";
        public const string Address1 = "CommonCustomerAddressLine1";
        public const string Address2 = "CommonCustomerAddressLine2";
        public const string PostalCode = "CommonCustomerPostalCode";
        public const string City = "CommonCustomerCity";
        public const string Country = "CommonCustomerAddressCountryCode";
        public const string Phone1 = "CommonCustomerPhoneNumber";
        public const string Phone2 = "CommonCustomerOwnersPrivatePhoneNo";
        public const string Mobile = "CommonCustomerCellphone";
        public const string Email1 = "CommonCustomerEmail";
        public const string Email2 = "CommonCustomerOwnerEmail";
        public const string Url = "CommonCustomerWWW";
        public const string FiscalYear = "CommonCustomerAnnualReportEndDate";
        public const string ExternalId = "C5Id";
        public const string BureauId = "BureauId";
        public const string Administrator = "CommonCustomerAuditorName01";
        public const string Manager = "CommonCustomerAuditorName02";
        public const string TimeStamp = "CommonCustomerTimeStamp";
        public const string ActiveClient = "CommonCustomerIsActive";
        public const string UpdatedBySignature = "CommonCustomerUpdatedBySignature";
        public const string UpdatedBy = "UpdatedBy";
        #endregion

        /// <summary>
        /// C5 default user signature
        /// </summary>
        public const string C5DefaultUserSignature = "C5";
        #region Company type values
        /// <summary>
        /// Company type texts. Several come in pairs whose names end in V and B, with a shorter and
        /// a longer text for the same type. PtAndelsbofB and PtAndelsbofV hold the same text.
        /// </summary>
        public const string PtAs = "A/S";
        public const string PtAmba = "Amba";
        public const string PtAndelsbofB = "Andelsboligforeninger";
        public const string PtAndelsbofV = "Andelsboligforeninger";
        public const string PtAps = "Aps";
        public const string PtDodsbo = "Dødsbo";
        public const string PtEjerforeV = "Ejerfore";
        public const string PtEjerforeB = "Ejerforeninger";
        public const string PtFondV = "Fond";
        public const string PtFondB = "Fond/Selvejende Institution";
        public const string PtForeningerV = "Foreninger";
        public const string PtForeningerB = "Foreninger i øvrigt";
        public const string PtHovedaktV = "Hovedakt";
        public const string PtHovedaktB = "Hovedaktionær";
        public const string PtIs = "I/S";
        public const string PtInteressenV = "Interessen";
        public const string PtInteressenB = "Interessent";
        public const string PtKs = "K/S";
        public const string PtKommanditiV = "Kommanditi";
        public const string PtKommanditiB = "Kommanditist";
        public const string PtLonmodtV = "Lønmodt";
        public const string PtLonmodtB = "Lønmodtager";
        public const string PtOffentligV = "Offentlig";
        public const string PtOffentligB = "Offentlig virksomhed";
        public const string PtPersonligV = "Personlig";
        public const string PtPersonligB = "Personlig virksomhed";
        public const string PtPrivatPerson = "Pri - Privatperson";
        #endregion

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <param name="person">The person.</param>
        /// <param name="addressType">Type of the address.</param>
        /// <returns>required address or null</returns>
        public static Address GetAddress(Person person, AddressTypeEnum addressType)
        {
            L.LogMe();

            // Stays null when the person has no addresses, so callers must handle a null result.
            Address result = null;
            // With exactly one address it is returned whatever its type, so the addressType
            // argument only matters when there are two or more.
            if (person.Addresses.Count == 1)
            {
                result = person.Addresses.First();
            }
            else
            {
                if (person.Addresses.Count > 1)
                {
                    // With several addresses, the one whose AddressTypeFk equals the enum's
                    // integer value is picked. If none matches the result is null. If two or more
                    // match, SingleOrDefault throws InvalidOperationException instead of choosing
                    // one.
                    result = person.Addresses.SingleOrDefault(x => x.AddressTypeFk == (int)addressType);
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the fiscal year.
        /// </summary>
        /// <param name="fiscalYearType">Type of the fiscal year.</param>
        /// <returns>Fiscal year</returns>
        public static string GetFiscalYear(int? fiscalYearType)
        {
            L.LogMe();
            // Any code that matches none of the branches below, such as 0 or 13, leaves this empty
            // string as the result.
            var result = string.Empty;
            // No code is handled like code 1: the year ends on 31 December.
            if (!fiscalYearType.HasValue)
            {
                result = DateTime.Now.Year.ToString() + "-12-31";
            }
            else
            {
                // Code N gives the last day of month N-1, and code 1 wraps around to December. For
                // example, 7 yields the current year followed by -06-30. The year is always
                // DateTime.Now.Year and is never moved to the next or previous year.
                if (1 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-12-31";
                }
                else if (12 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-11-30";
                }
                else if (11 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-10-31";
                }
                else if (10 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-09-30";
                }
                else if (9 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-08-31";
                }
                else if (8 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-07-31";
                }
                else if (7 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-06-30";
                }
                else if (6 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-05-31";
                }
                else if (5 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-04-30";
                }
                else if (4 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-03-31";
                }
                else if (3 == fiscalYearType && fiscalYearType.HasValue)
                {
                    // February is always written as the 28th, whatever the year.
                    result = DateTime.Now.Year.ToString() + "-02-28";
                }
                else if (2 == fiscalYearType && fiscalYearType.HasValue)
                {
                    result = DateTime.Now.Year.ToString() + "-01-31";
                }
            }

            // The result is logged before it is returned, so empty results for unknown codes also
            // show up in the log.
            L.LogMeEnd("result=" + result);
            return result;
        }
    }
}
