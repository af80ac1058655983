/*
 * Holds nine self-named constants, each repeated with identical text in
 * ExternalGuidServiceMetadata; FindGuid is a prefix of FindGuids and FindGuidAndCreateIfNull, so
 * only a whole-string comparison tells them apart.
 */
namespace Cyvevia.Bureau.Data.Services.Metadata
{
    public static class IExternalGuidServiceMetadata
    {
        public const string GetAllGuids = nameof(GetAllGuids);
        public const string FindGuids = nameof(FindGuids);
        public const string FindGuid = nameof(FindGuid);
        public const string FindGuidAndCreateIfNull = nameof(FindGuidAndCreateIfNull);
        public const string FindFk = nameof(FindFk);
        public const string AddBatchGuid = nameof(AddBatchGuid);
        public const string AddGuid = nameof(AddGuid);
        public const string DeleteGuid = nameof(DeleteGuid);
        public const string IsOkGuid = nameof(IsOkGuid);
    }
}
