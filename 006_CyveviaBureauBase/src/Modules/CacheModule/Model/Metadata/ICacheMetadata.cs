/*
 * Name constants for the two cache interface members, Refresh and GetValuesFromCache.
 */
namespace Cyvevia.Bureau.Base.Modules.CacheModule.Model.Metadata
{
    #region ICacheMetadata
    public static class ICacheMetadata
    {
        public const string Refresh = "Refresh";
        public const string GetValuesFromCache = "GetValuesFromCache";
    }
    #endregion //ICacheMetadata 
}
