/*
 * Its only constant, Do, holds "Do", like DeleteFiscalYearTaskMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Metadata
{
    public static class IDeleteFiscalYearTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
