/*
 * Name constants for the list view facade implementation; each value is identical to its
 * identifier. Besides the six interface methods it lists two lowercase field names and helper
 * names for reading folders, adding nodes, finding a first file and creating public or private
 * folders.
 */
namespace Cyvevia.Bureau.Base.Data.DbFacades.Impl.Metadata
{
    #region ListViewDbFacadeMetadata
    public static class ListViewDbFacadeMetadata
    {
        /// <summary>
        /// The lowercase entries name fields rather than methods.
        /// </summary>
        public const string appServices = "appServices";
        public const string configurator = "configurator";
        public const string GetPrivateListViewIdForSimpleFilterEditor = "GetPrivateListViewIdForSimpleFilterEditor";
        public const string GetPrivateFolderId = "GetPrivateFolderId";
        public const string GetPrivateFolder = "GetPrivateFolder";
        public const string GetPublicFolder = "GetPublicFolder";
        public const string GetPublicFolderId = "GetPublicFolderId";
        public const string GetLastUsedListViewId = "GetLastUsedListViewId";
        public const string GetIdOrNull = "GetIdOrNull";
        public const string GetFolders = "GetFolders";
        public const string AddNewNode = "AddNewNode";
        public const string GetDefaultListViewForSimpleFilterEditor = "GetDefaultListViewForSimpleFilterEditor";
        public const string GetFirstFile = "GetFirstFile";
        public const string CreatePublicFolder = "CreatePublicFolder";
        public const string CreatePrivateFolder = "CreatePrivateFolder";
    }
    #endregion //ListViewDbFacadeMetadata
}
