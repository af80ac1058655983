/*
 * A static table of string keys for the file-metadata reader. Each value repeats its constant's
 * identifier exactly. Blank lines split the table into blocks.
 */
namespace Cyvevia.Bureau.Data.Services.Documents.Impl.Metadata
{
    public static class GetNjFileMetaDataMetadata
    {
        /// <summary>
        /// The seven names starting with c form the first block, ahead of the method names.
        /// </summary>
        public const string cPeriodDescriptionLength = "cPeriodDescriptionLength";
        public const string cShortDateFormat = "cShortDateFormat";
        public const string cDateTimeFormat = "cDateTimeFormat";
        public const string cMetaDataCheckedOut = "cMetaDataCheckedOut";
        public const string cMetaDataCheckedOutDateTime = "cMetaDataCheckedOutDateTime";
        public const string cMetaDataCheckedOutByAdmin = "cMetaDataCheckedOutByAdmin";
        public const string cMetaDataCheckedOutDateTimeFormat = "cMetaDataCheckedOutDateTimeFormat";

        /// <summary>
        /// ReadCommentMetaData through RemoveCheckedOutMetadata correspond to methods of
        /// IGetNjFileMetaData.
        /// </summary>
        public const string ReadCommentMetaData = "ReadCommentMetaData";
        public const string ReadSruMetaData = "ReadSruMetaData";

        public const string AddMetaData = "AddMetaData";
        public const string GetDocumentType = "GetDocumentType";

        public const string GetDescription = "GetDescription";

        public const string GetCreatedAndUpdatedDate = "GetCreatedAndUpdatedDate";
        public const string GetFiscalYear = "GetFiscalYear";
        public const string GetFiscalYearEndDate = "GetFiscalYearEndDate";

        public const string GetDocumentId = "GetDocumentId";
        public const string GetSharedGuid = "GetSharedGuid";

        /// <summary>
        /// ConvertToShortPeriodDesc, ParseDate and DeleteMetadata are not declared by
        /// IGetNjFileMetaData.
        /// </summary>
        public const string ConvertToShortPeriodDesc = "ConvertToShortPeriodDesc";
        public const string ParseDate = "ParseDate";

        public const string AddCheckedOutMetaData = "AddCheckedOutMetaData";
        public const string RemoveCheckedOutMetadata = "RemoveCheckedOutMetadata";
        public const string DeleteMetadata = "DeleteMetadata";
    }
}
