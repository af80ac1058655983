/*
 * Holds the single name constant Refresh, whose value equals its identifier.
 */
namespace Cyvevia.Bureau.Base.Interfaces.Metadata
{
    #region IRefreshableMetadata
    public static class IRefreshableMetadata
    { 
        public const string Refresh = "Refresh";
    }
    #endregion //IRefreshableMetadata 
}
