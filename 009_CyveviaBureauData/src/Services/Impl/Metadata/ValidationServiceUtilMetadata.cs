/*
 * Declares seven self-named constants; despite names ending in Message, values such as
 * InvalidEmailMessage hold only the identifier text "InvalidEmailMessage", not any message
 * wording.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class ValidationServiceUtilMetadata
    {
        public const string RequiredValueMissingMessage = nameof(RequiredValueMissingMessage);
        public const string InvalidUrlMessage = nameof(InvalidUrlMessage);
        public const string InvalidEmailMessage = nameof(InvalidEmailMessage);
        public const string DuplicateSignature = nameof(DuplicateSignature);
        /// <summary>
        /// ValueRequiredFor is a prefix of ValueRequiredForNullableInt, so a StartsWith test would
        /// match both.
        /// </summary>
        public const string ValueRequiredForNullableInt = nameof(ValueRequiredForNullableInt);
        public const string ValueRequiredFor = nameof(ValueRequiredFor);
        public const string GetName = nameof(GetName);
    }
}
