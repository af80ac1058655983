/*
 * A static table of string keys, each value spelling its own identifier exactly. All seventeen
 * entries also appear in DocumentFacadeMetadata with identical values. The four entries that exist
 * only in that class are not repeated here.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Metadata
{
    public static class IDocumentFacadeMetadata
    {
        public const string GetFileNameWithCheck = "GetFileNameWithCheck";
        public const string CheckIfDocumentExistsInDb = "CheckIfDocumentExistsInDb";
        public const string GetDocumentPath = "GetDocumentPath";
        public const string GetBackUpFilePath = "GetBackUpFilePath";
        public const string GetDocumentNames = "GetDocumentNames";
        public const string GetDocumentNamesByFolderPath = "GetDocumentNamesByFolderPath";
        public const string GetDocumentIdByFullPath = "GetDocumentIdByFullPath";
        public const string UpdateDocumentName = "UpdateDocumentName";
        public const string IsFileEmpty = "IsFileEmpty";
        public const string IsFileInUseBadMethodToCopy = "IsFileInUseBadMethodToCopy";
        public const string IsFileInUseBadMethod = "IsFileInUseBadMethod";
        public const string IsFileLocked = "IsFileLocked";
        public const string SplitFullPath = "SplitFullPath";
        public const string DeletePhysicalFile = "DeletePhysicalFile";
        public const string IsFileInUseBadMethodWithReadWriteAccess = "IsFileInUseBadMethodWithReadWriteAccess";
        public const string TouchFile = "TouchFile";
        public const string GetPersonDocumentRoot = "GetPersonDocumentRoot";
    }
}
