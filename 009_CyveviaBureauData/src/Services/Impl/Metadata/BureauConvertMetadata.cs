/*
 * Supplies compile-time string constants whose values are their own identifiers, produced by
 * nameof, so ToBoolean holds "ToBoolean" and renaming any constant changes its text as well.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class BureauConvertMetadata
    {
        /// <summary>
        /// Unlike the others, this constant starts lowercase, and its value keeps that case
        /// exactly, so an ordinal comparison with "BranchOfTradeDescriptionMaxLength" would not
        /// match.
        /// </summary>
        public const string branchOfTradeDescriptionMaxLength = nameof(branchOfTradeDescriptionMaxLength);
        public const string ToBranchOfTrade = nameof(ToBranchOfTrade);
        public const string ToPhoneNumber = nameof(ToPhoneNumber);
        public const string ToPhoneType = nameof(ToPhoneType);
        public const string ToAddressType = nameof(ToAddressType);
        public const string ToPersonType = nameof(ToPersonType);
        public const string ToTurnover = nameof(ToTurnover);
        public const string ToNumberOfEmployees = nameof(ToNumberOfEmployees);
        public const string ToFiscalYearType = nameof(ToFiscalYearType);
        public const string ToRespiteType = nameof(ToRespiteType);
        public const string ToCustomFieldType = nameof(ToCustomFieldType);
        /// <summary>
        /// Because these are const fields, other assemblies embed the string when they are compiled
        /// and must be rebuilt to see a renamed value.
        /// </summary>
        public const string ToBoolean = nameof(ToBoolean);
        public const string ToNullableInt32 = nameof(ToNullableInt32);
        public const string ToNullableDateTime = nameof(ToNullableDateTime);
        public const string ToTruncatedString = nameof(ToTruncatedString);
        public const string ToClientOfficialType = nameof(ToClientOfficialType);
        public const string ToPresidentClientOfficialType = nameof(ToPresidentClientOfficialType);
        public const string ToAuditorType = nameof(ToAuditorType);
        public const string ToOfficialElectionStatus = nameof(ToOfficialElectionStatus);
    }
}
