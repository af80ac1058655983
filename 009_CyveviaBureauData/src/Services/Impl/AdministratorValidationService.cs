/*
 * Validates administrator Person records one property at a time and builds their display names.
 * AdministratorPropertyValidation takes a property name and returns the first matching error
 * message, or null when nothing fails. IsValid runs it over a fixed list of names and rejects the
 * record as soon as any name yields a message. Validating Signature resolves a duplicate-signature
 * task from UnityForData.Mgr, so that property reaches beyond the entity itself.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Tasks;
using Cyvevia.Bureau.Data.Services.Impl;
using Cyvevia.Base.Validators;
using System.Linq;

namespace Cyvevia.Bureau.Data.Services.Impl
{
    public static class AdministratorValidationService
    {
        /// <summary>
        /// Builds "signature - first last"; for example Signature "AB", FirstName "Anna" and
        /// LastName "Berg" give "AB - Anna Berg", and string.Format turns null parts into empty
        /// text.
        /// </summary>
        public static string FullName(Person administrator)
        {
            return string.Format("{0} - {1} {2}", administrator.Signature, administrator.FirstName, administrator.LastName);
        }

        /// <summary>
        /// Same name format without the signature prefix, so "Anna Berg" for the example above.
        /// </summary>
        public static string FullNameNoSignature(Person administrator)
        {
            return string.Format("{0} {1}", administrator.FirstName, administrator.LastName);
        }

        /// <summary>
        /// Checks run in a fixed order and the first one that fires returns its message, so for
        /// Signature a required-value message always wins over the duplicate-signature message.
        /// </summary>
        public static string AdministratorPropertyValidation(string columnName, Person administrator)
        {
            if (ValidationServiceUtil.ValueRequiredFor("Signature", columnName, administrator.Signature))
            {
                return ValidationServiceUtil.RequiredValueMissingMessage;
            }

            if (ValidationServiceUtil.ValueRequiredFor("FirstName", columnName, administrator.FirstName))
            {
                return ValidationServiceUtil.RequiredValueMissingMessage;
            }

            if (ValidationServiceUtil.ValueRequiredFor("LastName", columnName, administrator.LastName))
            {
                return ValidationServiceUtil.RequiredValueMissingMessage;
            }

            if (ValidationServiceUtil.ValueRequiredForNullableInt("OfficeFk", columnName, administrator.OfficeFk))
            {
                return ValidationServiceUtil.RequiredValueMissingMessage;
            }

            // The Ssn required check runs only when Ssn itself is the property being validated.
            if (columnName == "Ssn")
            {
                if (ValidationServiceUtil.ValueRequiredFor("Ssn", columnName, administrator.Ssn))
                {
                    return ValidationServiceUtil.RequiredValueMissingMessage;
                }
            }

            // Email must be both present and well formed, so an empty Email counts as invalid;
            // Email2 and EmailInvoice may be empty. EmailInvoice is not in the list used by IsValid.
            if (columnName == "Email" && !EmailValidator.IsSpecifiedAndValid(administrator.Email))
            {
                return ValidationServiceUtil.InvalidEmailMessage;
            }

            // Email2 may be left empty; only a non-empty value has to be well formed.
            if (columnName == "Email2" && !string.IsNullOrEmpty(administrator.Email2) && !EmailValidator.IsSpecifiedAndValid(administrator.Email2))
            {
                return ValidationServiceUtil.InvalidEmailMessage;
            }

            if (columnName == "EmailInvoice" && !string.IsNullOrEmpty(administrator.EmailInvoice) && !EmailValidator.IsSpecifiedAndValid(administrator.EmailInvoice))
            {
                return ValidationServiceUtil.InvalidEmailMessage;
            }

            // Reached only when no earlier check returned; the task is resolved per call and
            // receives the record's Id together with its Signature, and a true result means
            // duplicate.
            if (columnName == "Signature")
            {
                if (UnityForData.Mgr.Resolve<IValidationDuplicateSignatureTask>().Do(administrator.Id, administrator.Signature))
                {
                    return ValidationServiceUtil.DuplicateSignature;
                }
            }

            return null;
        }

        public static bool IsValid(Person administrator)
        {
            var msg = new string[]{
                "LastName",
                "FirstName",
                "Signature",
                "Url",
                "Email",
                "Email2",
                "OfficeFk",
                "Ssn"
            };
            // Any stops at the first property with a message, so the duplicate-signature lookup
            // runs only after LastName and FirstName have passed.
            if (msg.Any(s => AdministratorPropertyValidation(s, administrator) != null))
            {
                return false;
            }
            return true;
        }
    }
}
