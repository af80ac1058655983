/*
 * Do holds "Do", the same as IGetCurrentFiscalYearTaskMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl.Metadata
{
    public static class GetCurrentFiscalYearTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
