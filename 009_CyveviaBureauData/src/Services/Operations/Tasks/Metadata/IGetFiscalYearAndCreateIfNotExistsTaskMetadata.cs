/*
 * Its only constant, Do, holds "Do", like GetFiscalYearAndCreateIfNotExistsTaskMetadata.Do.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Metadata
{
    public static class IGetFiscalYearAndCreateIfNotExistsTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
