/*
 * Validates a client Person one field at a time and formats client display names.
 * ClientPropertyValidation takes a column name and returns an error message for that column, or
 * null when it is fine. IsValid runs it over the columns that apply to the client's main type and
 * fails on the first message. ValidationServiceUtil holds the shared messages and match-and-check
 * helpers that both this class and PersonValidationService use.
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
    public static class ClientValidationService
    {
        public static string FullName(Person client)
        {
            // Every main type except Physical is treated as a company, giving "CompanyName
            // (ClientNumber)"; a physical client gives "First Last (ClientNumber)", for example
            // "First Last (1042)".
            if (client.ClientMainTypeEnum != ClientMainTypeEnum.Physical)
            {
                return string.Format("{0} ({1})", client.CompanyName, client.ClientNumber);
            }
            else
            {
                return string.Format("{0} {1} ({2})", client.FirstName, client.LastName, client.ClientNumber);
            }
        }

        public static string FullNameNoClientNumber(Person client)
        {
            if (client.ClientMainTypeEnum != ClientMainTypeEnum.Physical)
            {
                return string.Format("{0}", client.CompanyName);
            }
            else
            {
                return string.Format("{0} {1}", client.FirstName, client.LastName);
            }
        }

        /// <summary>
        /// The checks run in a fixed order and the first hit returns. Each helper fires only when
        /// columnName equals its own column, so at most one check applies to a given column. The
        /// OfficeFk check applies to every main type, while the name checks depend on it: a
        /// physical client's CompanyName and a company's FirstName/LastName are never checked.
        /// </summary>
        public static string ClientPropertyValidation(string columnName, Person client)
        {
            if (ValidationServiceUtil.ValueRequiredForNullableInt("OfficeFk", columnName, client.OfficeFk))
                return ValidationServiceUtil.RequiredValueMissingMessage;
            if (client.ClientMainTypeEnum == ClientMainTypeEnum.Physical)
            {
                if (ValidationServiceUtil.ValueRequiredFor("FirstName", columnName, client.FirstName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
                if (ValidationServiceUtil.ValueRequiredFor("LastName", columnName, client.LastName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
            }
            else
            {
                if (ValidationServiceUtil.ValueRequiredFor("CompanyName", columnName, client.CompanyName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
            }
            if ((columnName == "Ssn") && ValidationServiceUtil.ValueRequiredFor("Ssn", columnName, client.Ssn))
                return ValidationServiceUtil.RequiredValueMissingMessage;
            if ((columnName == "ClientNumber") && ValidationServiceUtil.ValueRequiredFor("ClientNumber", columnName, client.ClientNumber))
                return ValidationServiceUtil.RequiredValueMissingMessage;
            // Email is required and must be valid. Email2 and EmailInvoice are optional: empty
            // passes, and only a non-empty value must be valid.
            if (columnName == "Email" && !EmailValidator.IsSpecifiedAndValid(client.Email))
                return ValidationServiceUtil.InvalidEmailMessage;
            if (columnName == "Email2" && !string.IsNullOrEmpty(client.Email2) && !EmailValidator.IsSpecifiedAndValid(client.Email2))
                return ValidationServiceUtil.InvalidEmailMessage;
            if (columnName == "EmailInvoice" && !string.IsNullOrEmpty(client.EmailInvoice) && !EmailValidator.IsSpecifiedAndValid(client.EmailInvoice))
                return ValidationServiceUtil.InvalidEmailMessage;
            // Null means no error, including for any column name that none of the checks above
            // match.
            return null;
        }

        public static bool IsValid(Person client)
        {
            string[] colNames;
            if (client.ClientMainTypeEnum == ClientMainTypeEnum.Physical)
            {
                colNames = new[] { "LastName"
                                 , "FirstName"
                                 , "Ssn"
                                 , "Email"
                                 , "Email2"
                                 , "EmailInvoice"
                                 , "ClientNumber"
                                 , "OfficeFk"
                                 };
            }
            else
            {
                colNames = new[] { "CompanyName"
                                 , "Ssn"
                                 , "Email"
                                 , "Email2"
                                 , "EmailInvoice"
                                 , "ClientNumber"
                                 , "OfficeFk"
                                 };
            }
            // Any stops at the first column that returns a message; the two lists contain exactly
            // the columns that ClientPropertyValidation checks for that main type.
            if (colNames.Any(s => ClientPropertyValidation(s, client) != null))
                return false;
            return true;
        }
    }
    /// <summary>
    /// Shared by ClientValidationService and PersonValidationService: message texts plus predicates
    /// that return true only when the column being validated is the named one and its value is
    /// missing.
    /// </summary>
    public static class ValidationServiceUtil
    {
        public static string GetName(Expression<Func<object>> exp)
        {
            return PropUtil.OnObject.GetName(exp);
        }
        /// <summary>
        /// These messages are read from the resources once, when the class is initialized, and are
        /// public static fields that are not readonly.
        /// </summary>
        public static string RequiredValueMissingMessage = ResourceBureauData.The_Field_Must_Have_A_Value;
        public static string InvalidUrlMessage = ResourceBureauData.Invalid_Url;
        public static string InvalidEmailMessage = ResourceBureauData.Invalid_Email_Address;
        public static string DuplicateSignature = ResourceBureauData.Duplicate_Signature_Must_Be_Unique;
        /// <summary>
        /// For example, ("OfficeFk", "OfficeFk", null) gives true, ("OfficeFk", "Email", null)
        /// gives false, and ("OfficeFk", "OfficeFk", 3) gives false.
        /// </summary>
        public static readonly Func<string, string, int?, bool> ValueRequiredForNullableInt = (colName, columnName, value) =>
        {
            if (columnName == colName && !value.HasValue)
                return true;
            return false;
        };

        /// <summary>
        /// Null and empty strings count as missing; a string of only spaces counts as present.
        /// </summary>
        public static readonly Func<string, string, string, bool> ValueRequiredFor = (colName, columnName, value) =>
        {
            if (columnName == colName && string.IsNullOrEmpty(value))
                return true;
            return false;
        };
    }
}
