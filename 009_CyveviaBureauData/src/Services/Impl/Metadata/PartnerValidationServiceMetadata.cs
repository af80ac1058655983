/*
 * Holds five self-named constants; four also appear with identical text in the member and person
 * metadata classes, while PartnerPropertyValidation is found only in this class.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class PartnerValidationServiceMetadata
    {
        public const string IsPrivatePersonType = nameof(IsPrivatePersonType);
        public const string FullNameWithCompanyFallback = nameof(FullNameWithCompanyFallback);
        public const string FullName = nameof(FullName);
        public const string PartnerPropertyValidation = nameof(PartnerPropertyValidation);
        public const string IsValid = nameof(IsValid);
    }
}
