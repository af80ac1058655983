/*
 * Its only constant, Do, holds "Do", like SetTaxPeriodTaskMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Metadata
{
    public static class ISetTaxPeriodTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
