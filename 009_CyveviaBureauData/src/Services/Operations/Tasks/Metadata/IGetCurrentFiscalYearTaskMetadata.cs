/*
 * Its only constant, Do, holds "Do", like GetCurrentFiscalYearTaskMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Metadata
{
    public static class IGetCurrentFiscalYearTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
