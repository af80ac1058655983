/*
 * Const names of the bulk insert, bulk delete and bulk set-null operations; each value equals its
 * member name.
 */
namespace Cyvevia.Bureau.Data.Helpers.Metadata
{
    public static class BulkOperationMetadata
    {
        public const string BulkInsert = "BulkInsert";
        public const string BulkDelete = "BulkDelete";        
        public const string BulkUpdateSetNull = "BulkUpdateSetNull";
    }
}
