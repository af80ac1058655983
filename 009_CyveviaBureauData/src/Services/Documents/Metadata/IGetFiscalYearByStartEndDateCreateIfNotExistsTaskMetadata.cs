/*
 * Holds one key, Do, the task interface's only method.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Metadata
{
    public static class IGetFiscalYearByStartEndDateCreateIfNotExistsTaskMetadata
    {
        public const string Do = "Do";
    }
}
