/*
 * Name constants for the six members of the list view facade interface, each value equal to its
 * identifier; the implementation's own metadata class repeats these same six strings among its
 * entries.
 */
namespace Cyvevia.Bureau.Base.Data.DbFacades.Metadata
{
    #region IListViewDbFacadeMetadata
    public static class IListViewDbFacadeMetadata
    {
        public const string GetPrivateListViewIdForSimpleFilterEditor = "GetPrivateListViewIdForSimpleFilterEditor";
        public const string GetPrivateFolderId = "GetPrivateFolderId";
        public const string GetPrivateFolder = "GetPrivateFolder";
        public const string GetPublicFolder = "GetPublicFolder";
        public const string GetPublicFolderId = "GetPublicFolderId";
        public const string GetLastUsedListViewId = "GetLastUsedListViewId";
    }
    #endregion //IListViewDbFacadeMetadata
}
