/*
 * Identifier names kept as string constants, split by blank lines into lower-case names, message
 * and flag names, the Do name, and Get, Convert and Show names. Each is set with nameof of itself,
 * so its value is exactly its identifier text, fixed at compile time. The class holds no state and
 * no logic.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata
{
    public static class FindNjDocumentTaskMetadata
    {
        /// <summary>
        /// Value is the string "container"; since it comes from nameof, renaming the constant
        /// changes the string too, which matters wherever the text is compared or stored.
        /// </summary>
        public const string container = nameof(container);

        public const string documentFolderDbFacade = nameof(documentFolderDbFacade);
        public const string documentFacade = nameof(documentFacade);
        public const string njFileService = nameof(njFileService);
        public const string getNjFileMetaDataService = nameof(getNjFileMetaDataService);

        /// <summary>
        /// Casing differs inside this block (cyveviaDocumentSelectorDialogMessage against
        /// MultiMatchingDialogMessage), and each value keeps that exact casing, so an ordinal
        /// comparison must use it as written.
        /// </summary>
        public const string cyveviaDocumentSelectorDialogMessage = nameof(cyveviaDocumentSelectorDialogMessage);
        public const string cyveviaDocumentTypeName = nameof(cyveviaDocumentTypeName);
        public const string isOkToExecuteCommand = nameof(isOkToExecuteCommand);
        public const string MultiMatchingDialogMessage = nameof(MultiMatchingDialogMessage);
        public const string MultiConvertableDialogMessage = nameof(MultiConvertableDialogMessage);
        public const string MultiConvertableMatchingDialogMessage = nameof(MultiConvertableMatchingDialogMessage);

        /// <summary>
        /// Do stands alone between the blank lines; its value is "Do".
        /// </summary>
        public const string Do = nameof(Do);

        /// <summary>
        /// The names from here on differ only in their text: GetBokslutDocuments,
        /// GetNormalBokslutDocuments and GetOldBokslutDocuments are three separate strings, so an
        /// equality test on one never matches another.
        /// </summary>
        public const string GetProgramFileDocuments = nameof(GetProgramFileDocuments);
        public const string GetSkattFiles = nameof(GetSkattFiles);
        public const string GetRevisionDocuments = nameof(GetRevisionDocuments);
        public const string GetIncomeTaxDeclarationDocuments = nameof(GetIncomeTaxDeclarationDocuments);
        public const string GetDKPreliminaryIncomeTaxDeclarationDocuments = nameof(GetDKPreliminaryIncomeTaxDeclarationDocuments);
        public const string GetPreliminaryBokslutDocuments = nameof(GetPreliminaryBokslutDocuments);
        public const string GetNormalBokslutDocuments = nameof(GetNormalBokslutDocuments);
        public const string GetBokslutDocuments = nameof(GetBokslutDocuments);
        public const string GetDocumentsMatchingOnNameAndType = nameof(GetDocumentsMatchingOnNameAndType);
        public const string GetNjDocumentsOfConvertableType = nameof(GetNjDocumentsOfConvertableType);
        public const string GetOldNjDocuments = nameof(GetOldNjDocuments);
        public const string ConvertFromOneFileDialog = nameof(ConvertFromOneFileDialog);
        public const string GetOldBokslutDocuments = nameof(GetOldBokslutDocuments);
        public const string GetOldIncomeDeclarationDocuments = nameof(GetOldIncomeDeclarationDocuments);
        public const string GetPrevYearAllDocuments = nameof(GetPrevYearAllDocuments);
        public const string ShowCyveviaDocumentSelectedDocument = nameof(ShowCyveviaDocumentSelectedDocument);
    }
}
