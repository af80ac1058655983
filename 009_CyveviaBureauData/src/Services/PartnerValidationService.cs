/*
 * Builds display names and checks the required fields for a person acting as a partner. The name
 * rules match those for members: a physical person needs a first and last name, and any other
 * person needs a company name. In both cases a partner type is also checked. IsValid checks each
 * required column in turn and fails on the first message.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System.Linq;
using Cyvevia.Bureau.Data.Services.Impl;

namespace Cyvevia.Bureau.Data.Services
{
    public static class PartnerValidationService
    {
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
            return $"{person.CompanyName}";
        }

        public static string FullName(Person person)
        {
            return $"{person.FirstName} {person.LastName}";
        }

        /// <summary>
        /// Name checks run before the partner-type check, so a missing name message wins. The
        /// partner-type check is reached only when the column name is PartnerTypeFk itself.
        /// </summary>
        public static string PartnerPropertyValidation(string columnName, Person person)
        {
            if (person.ClientMainTypeEnum == ClientMainTypeEnum.Physical)
            {
                if (ValidationServiceUtil.ValueRequiredFor(nameof(person.FirstName), columnName, person.FirstName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
                if (ValidationServiceUtil.ValueRequiredFor(nameof(person.LastName), columnName, person.LastName))
                    return ValidationServiceUtil.RequiredValueMissingMessage;
            }
            else if (ValidationServiceUtil.ValueRequiredFor(nameof(person.CompanyName), columnName, person.CompanyName))
            {
                return ValidationServiceUtil.RequiredValueMissingMessage;
            }
            if (columnName == nameof(person.PartnerTypeFk) &&
                ValidationServiceUtil.ValueRequiredForNullableInt(nameof(person.PartnerTypeFk), columnName, person.PartnerTypeFk))
            {
                return ValidationServiceUtil.RequiredValueMissingMessage;
            }

            return null;
        }

        public static bool IsValid(Person person)
        {
            // PartnerTypeFk is listed for both kinds of person, so its check runs whatever the
            // main type is.
            var validationProperties = person.ClientMainTypeEnum == ClientMainTypeEnum.Physical
                                           ? new[] { nameof(person.LastName), nameof(person.FirstName), nameof(person.PartnerTypeFk) }
                                           : new[] { nameof(person.CompanyName), nameof(person.PartnerTypeFk) };

            // Any stops at the first column that yields a message.
            if (validationProperties.Any(s => PartnerPropertyValidation(s, person) != null)) return false;

            return true;
        }
    }
}
