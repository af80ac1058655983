/*
 * Twelve keys that match IGetNjFileMetaData's methods one for one, in declaration order. Casing
 * matches exactly, including Metadata in the last entry.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Metadata
{
    public static class IGetNjFileMetaDataMetadata
    {
        public const string ReadCommentMetaData = "ReadCommentMetaData";
        public const string ReadSruMetaData = "ReadSruMetaData";
        public const string AddMetaData = "AddMetaData";
        public const string GetDocumentType = "GetDocumentType";
        public const string GetDescription = "GetDescription";
        public const string GetDocumentId = "GetDocumentId";
        public const string GetFiscalYear = "GetFiscalYear";
        public const string GetFiscalYearEndDate = "GetFiscalYearEndDate";

        public const string GetCreatedAndUpdatedDate = "GetCreatedAndUpdatedDate";
        public const string GetSharedGuid = "GetSharedGuid";

        public const string AddCheckedOutMetaData = "AddCheckedOutMetaData";
        public const string RemoveCheckedOutMetadata = "RemoveCheckedOutMetadata";
    }
}
