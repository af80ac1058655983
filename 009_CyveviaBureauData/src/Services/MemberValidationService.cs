/*
 * Builds display names and checks the required name fields for a person treated as a member. A
 * physical person needs a first and last name, and any other person needs a company name. IsValid
 * runs the per-column check for each required column and fails on the first message returned.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System.Linq;
using Cyvevia.Bureau.Data.Services.Impl;

namespace Cyvevia.Bureau.Data.Services
{
    public static class MemberValidationService
    {
        /// <summary>
        /// Chooses between personal and company name by person type alone, not by
        /// ClientMainTypeEnum, which is what the validation uses.
        /// </summary>
        private static bool IsPrivatePersonType(Person person)
        {
            int? personType = person.PersonTypeFk;

            return
                personType == 1 /* privat person. anonymiserad*/ ||
                personType == 9 /* privat person */||
                personType == 25 /* person från person*/;
        }

        public static string FullNameWithCompanyFallback(Person person)
        {
            if (IsPrivatePersonType(person)) return FullName(person);
            // Interpolation turns a null company name into an empty string rather than null.
            return $"{person.CompanyName}";
        }

        public static string FullName(Person person)
        {
            // Nothing is trimmed, so a missing first name leaves a leading space.
            return $"{person.FirstName} {person.LastName}";
        }

        /// <summary>
        /// Returns the missing-value message for the first failing check, or null. For a physical
        /// person the company name is never checked, and for any other person first and last name
        /// are never checked.
        /// </summary>
        public static string MemberPropertyValidation(string columnName, Person person)
        {
            if (person.ClientMainTypeEnum == ClientMainTypeEnum.Physical)
            {
                if (ValidationServiceUtil.ValueRequiredFor(nameof(Person.FirstName), columnName, person.FirstName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
                if (ValidationServiceUtil.ValueRequiredFor(nameof(Person.LastName), columnName, person.LastName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
            }
            else if (ValidationServiceUtil.ValueRequiredFor(nameof(Person.CompanyName), columnName, person.CompanyName))
            {
                return ValidationServiceUtil.RequiredValueMissingMessage;
            }

            return null;
        }

        public static bool IsValid(Person person)
        {
            var validationProperties = person.ClientMainTypeEnum == ClientMainTypeEnum.Physical
                                           ? new[] { nameof(Person.LastName), nameof(Person.FirstName) }
                                           : new[] { nameof(Person.CompanyName) };

            if (validationProperties.Any(s => MemberPropertyValidation(s, person) != null)) return false;

            return true;
        }
    }
}
