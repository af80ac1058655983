/*
 * Name constants for the two members of the last list view run facade interface, each value equal
 * to its identifier.
 */
namespace Cyvevia.Bureau.Base.Data.DbFacades.Metadata
{
    #region ILastListViewRunDbFacadeMetadata
    public static class
        ILastListViewRunDbFacadeMetadata
    {
        public const string GetLastListViewRunList = "GetLastListViewRunList";
        public const string UpdateOrAdd = "UpdateOrAdd";
    }
    #endregion //ILastListViewRunDbFacadeMetadata
}
