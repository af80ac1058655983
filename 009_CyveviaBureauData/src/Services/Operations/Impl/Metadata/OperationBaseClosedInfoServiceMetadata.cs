/*
 * Holds four self-named constants; three match IOperationBaseClosedInfoServiceMetadata, and
 * entityFactory appears only here, keeping its lowercase text.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Impl.Metadata
{
    public static class OperationBaseClosedInfoServiceMetadata
    {
        public const string entityFactory = nameof(entityFactory);
        public const string CheckAndUpdateSRUInlämningIsCheckedForSRUklarFörInlämning = nameof(CheckAndUpdateSRUInlämningIsCheckedForSRUklarFörInlämning);
        public const string UpdateIsClosed = nameof(UpdateIsClosed);
        public const string UpdateComment = nameof(UpdateComment);
    }
}
