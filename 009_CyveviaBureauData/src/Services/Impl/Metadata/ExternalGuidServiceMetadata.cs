/*
 * Provides nameof-derived constants equal to their own identifiers, covering every name in
 * IExternalGuidServiceMetadata plus container, entityFactory, DoAddGuid and Dispose.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class ExternalGuidServiceMetadata
    {
        public const string container = nameof(container);
        public const string entityFactory = nameof(entityFactory);
        public const string FindGuids = nameof(FindGuids);
        public const string GetAllGuids = nameof(GetAllGuids);
        public const string FindGuid = nameof(FindGuid);
        public const string FindGuidAndCreateIfNull = nameof(FindGuidAndCreateIfNull);
        public const string FindFk = nameof(FindFk);
        public const string AddBatchGuid = nameof(AddBatchGuid);
        public const string AddGuid = nameof(AddGuid);
        public const string DeleteGuid = nameof(DeleteGuid);
        public const string IsOkGuid = nameof(IsOkGuid);
        public const string DoAddGuid = nameof(DoAddGuid);
        /// <summary>
        /// Dispose holds the plain text "Dispose"; declaring it creates no IDisposable link,
        /// because a const string is only data.
        /// </summary>
        public const string Dispose = nameof(Dispose);
    }
}
