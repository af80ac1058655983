/*
 * Its only constant, Do, holds "Do", equal to AddFiscalYearTaskMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Metadata
{
    public static class IAddFiscalYearTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
