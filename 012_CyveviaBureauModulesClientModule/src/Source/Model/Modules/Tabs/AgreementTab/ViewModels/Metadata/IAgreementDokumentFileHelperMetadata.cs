/*
 * Holds seven string constants, one for each of the seven IAgreementDokumentFileHelper methods,
 * each value equal to both its identifier and the method name. A new method on that interface has
 * no entry here until one is added.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels.Metadata
{
    public static class IAgreementDokumentFileHelperMetadata
    {
        public const string OpenDokumentToCreateNewOrOpenConvertedFile = "OpenDokumentToCreateNewOrOpenConvertedFile";
        public const string GetDocumentTypeEnumForDokument = "GetDocumentTypeEnumForDokument";
        public const string GetCyveviaCommandDirectiveForDokument = "GetCyveviaCommandDirectiveForDokument";
        public const string GetNewDocumentIdForDokumentFile = "GetNewDocumentIdForDokumentFile";
        public const string GetDokumentFileToConvert = "GetDokumentFileToConvert";
        public const string SaveNewDocument = "SaveNewDocument";
        public const string ReplaceFile = "ReplaceFile";
    }
}
