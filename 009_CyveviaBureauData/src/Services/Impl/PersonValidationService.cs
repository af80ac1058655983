/*
 * Validates a Person one field at a time, in the same way as ClientValidationService but without
 * the ClientNumber and OfficeFk checks. It also splits a full name into two parts and formats
 * display names. Which name is shown is decided by PersonTypeFk, while validation branches on
 * ClientMainTypeEnum, so the two can disagree for the same person.
 */
using System;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System.Linq.Expressions;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Base.Validators;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public static class PersonValidationService
    {
        /// <summary>
        /// Only PersonTypeFk values 1, 9 and 25 count here; any other value, null included, makes
        /// the display name fall back to the company name.
        /// </summary>
        private static bool IsPrivatePersonType(Person person)
        {
            if (person.PersonTypeFk != 1 &&
                person.PersonTypeFk != 9 &&
                person.PersonTypeFk != 25)
                return false;
            return true;
        }

        /// <summary>
        /// Splits on spaces, dropping empty parts. For "A B C", onlyStartWords true gives ("A",
        /// "C") and false gives ("A B", "C"). For the single word "A", true gives ("A", "A") and
        /// false gives ("", "A"). An empty or all-space name leaves no parts, so the indexing
        /// throws.
        /// </summary>
        public static Tuple<string, string> GetPersonNameParts(string personName, bool onlyStartWords)
        {
            var splits = personName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            var firstName = onlyStartWords
                                ? splits[0]
                                : string.Join(" ", splits.Take(splits.Length - 1));
            var lastName = splits[splits.Length - 1];

            return new Tuple<string, string>(firstName, lastName);
        }

        public static string FullNameWithCompanyFallback(Person person)
        {
            if (IsPrivatePersonType(person))
            {
                return FullName(person);
            }
            else
            {
                return string.Format("{0}", person.CompanyName);
            }
        }

        /// <summary>
        /// The space goes in only when LastName is non-empty: ("First", "Last") gives "First Last",
        /// ("First", "") gives "First", and a null FirstName with "Last" gives " Last".
        /// </summary>
        public static string FullName(Person person)
        {
            return string.Format("{0}{2}{1}",
                                person.FirstName, person.LastName,
                                person.LastName != null && person.LastName.Length > 0 ? " " : string.Empty);
        }
        

        /// <summary>
        /// Same order and first-hit rule as ClientPropertyValidation; Email is required, Email2 and
        /// EmailInvoice only need to be valid when present, and unmatched columns give null.
        /// </summary>
        public static string PersonPropertyValidation(string columnName, Person person)
        {
            if (person.ClientMainTypeEnum == ClientMainTypeEnum.Physical)
            {
                if (ValidationServiceUtil.ValueRequiredFor("FirstName", columnName, person.FirstName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
                if (ValidationServiceUtil.ValueRequiredFor("LastName", columnName, person.LastName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
            }
            else
            {
                if (ValidationServiceUtil.ValueRequiredFor("CompanyName", columnName, person.CompanyName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
            }
            if (columnName == "Ssn" && ValidationServiceUtil.ValueRequiredFor("Ssn", columnName, person.Ssn))
                return ValidationServiceUtil.RequiredValueMissingMessage;
            if (columnName == "Email" && !EmailValidator.IsSpecifiedAndValid(person.Email))
                return ValidationServiceUtil.InvalidEmailMessage;
            if (columnName == "Email2" && !string.IsNullOrEmpty(person.Email2) && !EmailValidator.IsSpecifiedAndValid(person.Email2))
                return ValidationServiceUtil.InvalidEmailMessage;
            if (columnName == "EmailInvoice" && !string.IsNullOrEmpty(person.EmailInvoice) && !EmailValidator.IsSpecifiedAndValid(person.EmailInvoice))
                return ValidationServiceUtil.InvalidEmailMessage;
            return null;
        }

        public static bool IsValid(Person person)
        {
            string[] colNames;
            if (person.ClientMainTypeEnum == ClientMainTypeEnum.Physical)
            {
                colNames = new[] { "LastName"
                                 , "FirstName"
                                 , "Ssn"
                                 , "Email"
                                 , "Email2"
                                 , "EmailInvoice"};
            }
            else
            {
                colNames = new[] { "CompanyName"
                                 , "Ssn"
                                 , "Email"
                                 , "Email2"
                                 , "EmailInvoice"};
            }
            // Stops at the first column with a message; the lists match the columns that
            // PersonPropertyValidation checks for each main type.
            if (colNames.Any(s => PersonPropertyValidation(s, person) != null))
                return false;
            return true;
        }
    }
}
