/*
 * Four keys, one for each distinct IDocumentManagerFacade method name. The two overloads of
 * GetDocumentFolderPath share one key, and so do the two overloads of SetDocumentInfo.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Metadata
{
    public static class IDocumentManagerFacadeMetadata
    {
        public const string GetDocumentFolderPath = "GetDocumentFolderPath";
        public const string SetDocumentInfo = "SetDocumentInfo";

        public const string GetDocumentNames = "GetDocumentNames";

        public const string GetNjFilesData = "GetNjFilesData";
    }
}
