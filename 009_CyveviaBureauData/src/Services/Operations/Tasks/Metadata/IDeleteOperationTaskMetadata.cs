/*
 * Its only constant, Do, holds "Do", like DeleteOperationTaskMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Metadata
{
    public static class IDeleteOperationTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
