/*
 * Holds one name constant, Mgr, for the cache module's container setup.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.Module.Metadata
{
    #region UnityForCachesMetadata
    public static class UnityForCachesMetadata
    {
        public const string Mgr = "Mgr";
    }
    #endregion //UnityForCachesMetadata
}
