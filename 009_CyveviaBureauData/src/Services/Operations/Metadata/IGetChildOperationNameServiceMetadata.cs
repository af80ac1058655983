/*
 * Do holds "Do", equal to GetChildOperationNameServiceMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Metadata
{
    public static class IGetChildOperationNameServiceMetadata
    {
        public const string Do = nameof(Do);
    }
}
