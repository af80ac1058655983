/*
 * Supplies self-named constants for From-prefixed names; fourteen of the sixteen mirror a
 * To-prefixed name in BureauConvertMetadata, such as FromTurnover beside ToTurnover. The prefixes
 * differ, so no constant here equals one there.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class NJAppConvertMetadata
    {
        public const string FromOfficialElectionStatus = nameof(FromOfficialElectionStatus);
        public const string FromPhoneType = nameof(FromPhoneType);
        public const string FromAddressType = nameof(FromAddressType);
        public const string FromPersonType = nameof(FromPersonType);
        public const string FromTurnover = nameof(FromTurnover);
        public const string FromNumberOfEmployees = nameof(FromNumberOfEmployees);
        public const string FromFiscalYearType = nameof(FromFiscalYearType);
        public const string FromRespiteType = nameof(FromRespiteType);
        public const string FromCustomFieldType = nameof(FromCustomFieldType);
        public const string FromBoolean = nameof(FromBoolean);
        public const string FromNullableInt32 = nameof(FromNullableInt32);
        public const string FromNullableDateTime = nameof(FromNullableDateTime);
        /// <summary>
        /// FromName and FromPresidentType have no matching To-prefixed name in
        /// BureauConvertMetadata, which has ToPresidentClientOfficialType among others.
        /// </summary>
        public const string FromName = nameof(FromName);
        public const string FromClientOfficialType = nameof(FromClientOfficialType);
        public const string FromPresidentType = nameof(FromPresidentType);
        public const string FromAuditorType = nameof(FromAuditorType);
    }
}
