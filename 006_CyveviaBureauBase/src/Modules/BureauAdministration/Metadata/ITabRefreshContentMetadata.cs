/*
 * Holds the name constant Refresh for the tab refresh content interface.
 */
namespace Cyvevia.Bureau.Base.Modules.BureauAdministration.Metadata
{    
    #region ITabRefreshContentMetadata
    public static class ITabRefreshContentMetadata
    {
        public const string Refresh = "Refresh";
    }
    #endregion //ITabRefreshContentMetadata 
}
