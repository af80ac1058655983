/*
 * Holds five self-named constants; PersonPropertyValidation is the only one not repeated in the
 * member or partner metadata classes, where the other four have identical values.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class PersonValidationServiceMetadata
    {
        public const string IsPrivatePersonType = nameof(IsPrivatePersonType);
        public const string FullNameWithCompanyFallback = nameof(FullNameWithCompanyFallback);
        public const string FullName = nameof(FullName);
        public const string PersonPropertyValidation = nameof(PersonPropertyValidation);
        public const string IsValid = nameof(IsValid);
    }
}
