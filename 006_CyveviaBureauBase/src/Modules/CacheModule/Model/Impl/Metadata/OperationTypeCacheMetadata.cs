/*
 * Holds the name constant ReadListFromDatabase for the operation type cache.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl.Metadata
{
    #region OperationTypeCacheMetadata
    public static class OperationTypeCacheMetadata
    {
        public const string ReadListFromDatabase = "ReadListFromDatabase";
    }
    #endregion //OperationTypeCacheMetadata
}
