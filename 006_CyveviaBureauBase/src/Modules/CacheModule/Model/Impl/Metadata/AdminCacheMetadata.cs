/*
 * Name constants for the administrator cache's combo text format and database read members.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Impl.Metadata
{
    #region AdminCacheMetadata 
    public static class AdminCacheMetadata
    {
        public const string ComboTextFormat = "ComboTextFormat";
        public const string ReadListFromDatabase = "ReadListFromDatabase";
    }
    #endregion //AdminCacheMetadata
}
