/*
 * Name constants for the operation assignment type cache, matching the admin cache's pair: combo
 * text format and database read.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl.Metadata
{
    #region OperationAssignmentTypeCacheMetadata
    public static class OperationAssignmentTypeCacheMetadata
    {
        public const string ComboTextFormat = "ComboTextFormat";
        public const string ReadListFromDatabase = "ReadListFromDatabase";
    }
    #endregion //OperationAssignmentTypeCacheMetadata
}
