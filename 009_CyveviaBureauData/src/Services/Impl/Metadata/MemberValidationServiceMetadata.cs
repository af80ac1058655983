/*
 * Holds five self-named constants; apart from MemberPropertyValidation, the same names appear in
 * the partner and person metadata classes, so equal names there yield equal strings.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class MemberValidationServiceMetadata
    {
        public const string IsPrivatePersonType = nameof(IsPrivatePersonType);
        public const string FullNameWithCompanyFallback = nameof(FullNameWithCompanyFallback);
        public const string FullName = nameof(FullName);
        public const string MemberPropertyValidation = nameof(MemberPropertyValidation);
        public const string IsValid = nameof(IsValid);
    }
}
