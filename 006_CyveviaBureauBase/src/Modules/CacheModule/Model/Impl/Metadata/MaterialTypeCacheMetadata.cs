/*
 * Holds the name constant ReadListFromDatabase for the material type cache.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl.Metadata
{
    #region MaterialTypeCacheMetadata 
    public static class MaterialTypeCacheMetadata
    {
        public const string ReadListFromDatabase = "ReadListFromDatabase";
    }
    #endregion //MaterialTypeCacheMetadata
}
