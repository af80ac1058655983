/*
 * Do matches IGetTopOperationsTaskMetadata.Do, while SetShowCheckpoint exists only here.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl.Metadata
{
    public static class GetTopOperationsTaskMetadata
    {
        public const string Do = nameof(Do);
        public const string SetShowCheckpoint = nameof(SetShowCheckpoint);
    }
}
