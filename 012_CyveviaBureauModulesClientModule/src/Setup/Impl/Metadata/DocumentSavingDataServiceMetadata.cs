/*
 * String constants whose values equal their own identifiers. They name a log and a root container,
 * getting and setting a last-checked time, the transit folder path, and user and office lookups.
 * They also name saving or moving a file to storage, creating a document in the database, and
 * resolving a full path.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Setup.Impl.Metadata
{
    public static class DocumentSavingDataServiceMetadata
    {
        public const string Log = "Log";
        public const string rootContainer = "rootContainer";
        public const string GetLastCheckedDateTime = "GetLastCheckedDateTime";
        public const string SetLastCheckedDateTime = "SetLastCheckedDateTime";
        public const string GetTransitFolderPath = "GetTransitFolderPath";
        public const string GetCurrentUser = "GetCurrentUser";
        public const string GetUserBySignature = "GetUserBySignature";
        public const string GetOfficeById = "GetOfficeById";
        public const string SaveToStorage = "SaveToStorage";
        public const string MoveFileToStorage = "MoveFileToStorage";
        public const string CreateDocumentInDatabase = "CreateDocumentInDatabase";
        public const string GetFullPath = "GetFullPath";
    }
}
