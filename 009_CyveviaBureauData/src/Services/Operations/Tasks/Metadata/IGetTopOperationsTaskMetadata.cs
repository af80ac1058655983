/*
 * Its only constant, Do, holds "Do", like GetTopOperationsTaskMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Metadata
{
    public static class IGetTopOperationsTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
