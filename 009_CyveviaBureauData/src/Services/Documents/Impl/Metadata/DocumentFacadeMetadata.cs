/*
 * A static table of string keys for the document facade. Each constant's value is its own
 * identifier, spelled exactly, so the constant name and its value always match. C# rejects two
 * constants with the same name in one class, so every key here is unique.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Impl.Metadata
{
    public static class DocumentFacadeMetadata
    {
        /// <summary>
        /// These two lower-case entries sit apart from the method-name entries that follow.
        /// </summary>
        public const string container = "container";
        public const string docDbFacade = "docDbFacade";
        public const string GetFileNameWithCheck = "GetFileNameWithCheck";
        /// <summary>
        /// CheckAndGetFileNameFromDirectory and GetClientIdFromRelativePath appear here but not in
        /// IDocumentFacadeMetadata.
        /// </summary>
        public const string CheckAndGetFileNameFromDirectory = "CheckAndGetFileNameFromDirectory";
        public const string CheckIfDocumentExistsInDb = "CheckIfDocumentExistsInDb";
        public const string GetDocumentIdByFullPath = "GetDocumentIdByFullPath";
        public const string GetDocumentPath = "GetDocumentPath";
        public const string GetBackUpFilePath = "GetBackUpFilePath";
        public const string GetDocumentNames = "GetDocumentNames";
        public const string GetDocumentNamesByFolderPath = "GetDocumentNamesByFolderPath";
        public const string UpdateDocumentName = "UpdateDocumentName";
        public const string DeletePhysicalFile = "DeletePhysicalFile";
        public const string IsFileInUseBadMethodToCopy = "IsFileInUseBadMethodToCopy";
        public const string IsFileLocked = "IsFileLocked";
        public const string IsFileEmpty = "IsFileEmpty";
        public const string IsFileInUseBadMethod = "IsFileInUseBadMethod";
        public const string IsFileInUseBadMethodWithReadWriteAccess = "IsFileInUseBadMethodWithReadWriteAccess";
        public const string TouchFile = "TouchFile";
        public const string SplitFullPath = "SplitFullPath";
        /// <summary>
        /// The value keeps the exact casing of the name, which a string comparison would depend on.
        /// </summary>
        public const string GetClientIdFromRelativePath = "GetClientIdFromRelativePath";
        public const string GetPersonDocumentRoot = "GetPersonDocumentRoot";
    }
}
