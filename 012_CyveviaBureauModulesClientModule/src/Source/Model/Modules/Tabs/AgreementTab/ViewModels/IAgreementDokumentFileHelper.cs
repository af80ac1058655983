/*
 * Declares the steps for an agreement's document file: resolving the document type and a command
 * directive, finding or creating the document to convert, saving a new document and replacing a
 * file.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using System;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels
{
    public interface IAgreementDokumentFileHelper
    {
        void OpenDokumentToCreateNewOrOpenConvertedFile(int agreementId, Document document, Document dokumentFileToConvert, DocumentTypeEnum documentTypeEnum, int clientId, int adminId);

        DocumentTypeEnum GetDocumentTypeEnumForDokument();
        string GetCyveviaCommandDirectiveForDokument(int agreementId);

        /// <summary>
        /// Returns a nullable id and also passes out the Document to convert, so one call yields
        /// both.
        /// </summary>
        int? GetNewDocumentIdForDokumentFile(int clientId, int agreementId, string agreementName, DateTime agreementStartDate, DocumentTypeEnum documentTypeEnum, out Document dokumentFileToConvert);
        bool GetDokumentFileToConvert(int clientId1, int agreementId, string agreementName, DateTime agreementStartDate, out Document dokumentFileToConvert);

        /// <summary>
        /// The caller's createFileAction, which receives a string and a DateTime, is handed in
        /// alongside the node, name parts and ids; the resulting id is returned as nullable.
        /// </summary>
        int? SaveNewDocument(DocumentNode documentNode, string fileNameWithoutExt, string fileExt, int clientId, int adminId, DocumentTypeEnum documentTypeEnum, Action<string, DateTime> createFileAction);
        bool ReplaceFile(Document originalDocument, Document replaceByDocument);
    }
}
