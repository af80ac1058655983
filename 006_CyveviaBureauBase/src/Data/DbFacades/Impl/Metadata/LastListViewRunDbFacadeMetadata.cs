/*
 * Name constants, each equal to its identifier, for the last list view run facade implementation:
 * one lowercase field name plus its method names, including GetListViewTypeId.
 */
namespace Cyvevia.Bureau.Base.Data.DbFacades.Impl.Metadata
{
    #region LastListViewRunDbFacadeMetadata
    public static class LastListViewRunDbFacadeMetadata
    {
        public const string entityFactory = "entityFactory";
        public const string GetLastListViewRunList = "GetLastListViewRunList";
        public const string UpdateOrAdd = "UpdateOrAdd";
        public const string GetListViewTypeId = "GetListViewTypeId";
    }
    #endregion //LastListViewRunDbFacadeMetadata
}
