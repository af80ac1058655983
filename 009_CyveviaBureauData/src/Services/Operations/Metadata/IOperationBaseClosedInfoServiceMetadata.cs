/*
 * Holds three self-named constants, each equal to its counterpart in
 * OperationBaseClosedInfoServiceMetadata, including the non-ASCII letters in the third name.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Metadata
{
    public static class IOperationBaseClosedInfoServiceMetadata
    {
        public const string UpdateIsClosed = nameof(UpdateIsClosed);
        public const string UpdateComment = nameof(UpdateComment);
        public const string CheckAndUpdateSRUInlämningIsCheckedForSRUklarFörInlämning = nameof(CheckAndUpdateSRUInlämningIsCheckedForSRUklarFörInlämning);
    }
}
