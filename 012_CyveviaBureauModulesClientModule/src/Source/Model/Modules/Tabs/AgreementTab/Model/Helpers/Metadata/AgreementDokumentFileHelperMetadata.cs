/*
 * Holds seventeen string constants, each equal to its identifier: nine lower camelCase entries and
 * eight PascalCase ones. Seven of the PascalCase values repeat the IAgreementDokumentFileHelper
 * method names, and GetConvertableDokumentFile has no counterpart on that interface. Changing one
 * of those seven values without the matching method name breaks that correspondence.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Model.Helpers.Metadata
{
    public static class AgreementDokumentFileHelperMetadata
    {
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string documentFolderFacade = "documentFolderFacade";
        public const string documentFacade = "documentFacade";
        public const string documentDbFacade = "documentDbFacade";
        public const string njFileService = "njFileService";
        public const string openNewNjDokumentProgramTask = "openNewNjDokumentProgramTask";
        public const string getNjFileMetaData = "getNjFileMetaData";
        public const string documentManagerHelper = "documentManagerHelper";
        public const string OpenDokumentToCreateNewOrOpenConvertedFile = "OpenDokumentToCreateNewOrOpenConvertedFile";
        public const string GetDocumentTypeEnumForDokument = "GetDocumentTypeEnumForDokument";
        public const string GetNewDocumentIdForDokumentFile = "GetNewDocumentIdForDokumentFile";
        public const string SaveNewDocument = "SaveNewDocument";
        public const string ReplaceFile = "ReplaceFile";
        public const string GetCyveviaCommandDirectiveForDokument = "GetCyveviaCommandDirectiveForDokument";
        public const string GetDokumentFileToConvert = "GetDokumentFileToConvert";
        public const string GetConvertableDokumentFile = "GetConvertableDokumentFile";
    }
}
