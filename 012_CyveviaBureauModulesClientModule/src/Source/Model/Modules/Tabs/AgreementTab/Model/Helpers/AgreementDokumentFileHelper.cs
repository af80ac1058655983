/*
 * Creates, finds and opens the document file tied to a client agreement.
 * GetNewDocumentIdForDokumentFile asks the user for a folder and file name. It may offer to reuse
 * an earlier agreement's .ldw file, found by GetConvertableDokumentFile through file metadata
 * matching the directive from GetCyveviaCommandDirectiveForDokument. SaveNewDocument then writes
 * the file, either by copying or by touching, adds a Document row and returns its id.
 * OpenDokumentToCreateNewOrOpenConvertedFile either opens the reused file or starts the document
 * program with the agreement's directive. File and database failures are shown in an error message
 * box and turned into null or false instead of being thrown.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Views;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.ViewModels;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.AgreementTab.Model.Helpers;

public class AgreementDokumentFileHelper : IAgreementDokumentFileHelper
{
    /// <summary>
    /// Kept so that per-call objects, such as the dialog view model and the database context, are
    /// resolved fresh each time.
    /// </summary>
    private readonly ISetupConfigurator configurator;
    private readonly IAppServices appServices;
    private readonly IDocumentFolderFacade documentFolderFacade;
    private readonly IDocumentFacade documentFacade;
    private readonly IDocumentDbFacade documentDbFacade;
    private readonly INjFileService njFileService;
    private readonly IOpenNewNjDokumentProgramTask openNewNjDokumentProgramTask;
    private readonly IGetNjFileMetaData getNjFileMetaData;
    private readonly IDocumentManagerHelper documentManagerHelper;

    /// <summary>
    /// Resolves all services once, here, so a missing registration fails when the helper is
    /// constructed rather than on first use.
    /// </summary>
    public AgreementDokumentFileHelper(ISetupConfigurator configurator, IAppServices appServices)
    {
        this.configurator = configurator;
        this.appServices = appServices;
        documentFacade = configurator.Resolve<IDocumentFacade>();
        njFileService = configurator.Resolve<INjFileService>();
        documentManagerHelper = configurator.Resolve<IDocumentManagerHelper>();
        openNewNjDokumentProgramTask = configurator.Resolve<IOpenNewNjDokumentProgramTask>();
        documentFolderFacade = configurator.Resolve<IDocumentFolderFacade>();
        documentDbFacade = configurator.Resolve<IDocumentDbFacade>();
        getNjFileMetaData = configurator.Resolve<IGetNjFileMetaData>();
    }

    /// <summary>
    /// When a file to convert is given, it is opened as is. Otherwise the program task starts on
    /// the document's full path with the agreement's directive, which is null for agreement ids
    /// that have no mapping.
    /// </summary>
    public void OpenDokumentToCreateNewOrOpenConvertedFile(int agreementId, Document document, Document dokumentFileToConvert, DocumentTypeEnum documentTypeEnum, int clientId, int adminId)
    {
        Command njFile = njFileService.GetBasicSystemCommand("Dokument", documentTypeEnum);
        string commandDirective = GetCyveviaCommandDirectiveForDokument(agreementId);
        if (dokumentFileToConvert != null)
        {
            documentManagerHelper.OpenDocument(dokumentFileToConvert, "ClientCard.Agreement");
        }
        else
        {
            string baseInfoKeyWords = null;
            // In this branch document must be non-null and its DocumentNode must be loaded.
            string njFileOriginalPath = Path.Combine(document.DocumentNode.Path, document.FileName);
            openNewNjDokumentProgramTask.Do(njFile, clientId, null, adminId, njFileOriginalPath, baseInfoKeyWords, "ClientCard.Agreement", commandDirective);
        }
    }

    /// <summary>
    /// Only Swedish and Norwegian cultures are handled; any other culture throws, naming the
    /// culture.
    /// </summary>
    public DocumentTypeEnum GetDocumentTypeEnumForDokument()
    {
        if (ThreadCurrentCulturesHelper.IsSweden)
            return DocumentTypeEnum.DokumentAgreementDokhandl;
        else if (ThreadCurrentCulturesHelper.IsNorway)
            return DocumentTypeEnum.DokumentAgreementAvtale;

        throw new NotImplementedException("AttachDokumentFile for culture: " + ThreadCurrentCulturesHelper.CultureName);
    }

    /// <summary>
    /// Returns null when the dialog is not confirmed with OK, when the conversion prompt is
    /// cancelled, or when saving fails. dokumentFileToConvert is set only when the user chose to
    /// reuse an earlier file.
    /// </summary>
    public int? GetNewDocumentIdForDokumentFile(int clientId, int agreementId, string agreementName, DateTime agreementStartDate, DocumentTypeEnum documentTypeEnum, out Document dokumentFileToConvert)
    {
        int? newDokumentFileDocumentId = null;
        dokumentFileToConvert = null;
        var selectNewDocumentDialogVM = configurator.Resolve<ISelectNewDocumentDialogVM>();

        selectNewDocumentDialogVM.ClientIdB.Value = clientId;
        // The suggested name is the agreement name, a comma and space, then the start date in the
        // resource date format, for example "Lease, " followed by that date.
        selectNewDocumentDialogVM.EditedFileName.Value = agreementName + ", " + (agreementStartDate.ToString(ResourcesClientModule.DateTime_Format));
        // The extension is fixed to .ldw, the same extension GetConvertableDokumentFile filters
        // on, and the file filter is limited to it.
        selectNewDocumentDialogVM.FileExtension.Value = ".ldw";
        selectNewDocumentDialogVM.FileExtensionFilter = selectNewDocumentDialogVM.FileExtension.Value;

        // Refresh runs after the client, name and extension are set so the dialog loads with those
        // values.
        selectNewDocumentDialogVM.Refresh();

        var dialogOptions = new DialogProvider.DialogOptions
        {
            DialogTitle = ResourcesClientModule.Select_Agreement_File_Name,
            AllowResize = true,
            DialogSize = new System.Windows.Size(1000, 400)
        };

        DialogProvider.ShowDialogDefault.ShowDialog<SelectNewDocumentDialogView>(selectNewDocumentDialogVM, dialogOptions);

        if (selectNewDocumentDialogVM.OkClicked)
        {
            // Expects a selected folder item and a selected document node once OK was clicked; the
            // new file is placed in that node.
            var documentNode = selectNewDocumentDialogVM.DocumentFolderTreeViewVMB.Value.SelectedFolderTreeViewItemB.Value.SelectedDocumentNodeB.Value;
            // The reuse question is asked only after the folder and name are chosen; cancelling it
            // aborts the whole creation.
            if (!GetDokumentFileToConvert(clientId, agreementId, agreementName, agreementStartDate, out dokumentFileToConvert))
            {
                return null; //Cancelled
            }

            // The action receives the target full path and the creation time. The copy variant
            // ignores the time, and File.Copy without overwrite throws if the target already
            // exists; SaveNewDocument catches that and reports it.
            Action<string, DateTime> createFileAction;
            if (dokumentFileToConvert != null)
            {
                //Copy the converted file
                var convertedFileFullPath = documentFacade.GetDocumentPath(dokumentFileToConvert);
                createFileAction = (string s, DateTime d) =>
                {
                    File.Copy(convertedFileFullPath, s);
                };
            }
            else
            {
                //Create a new file and set the the new file creation date
                createFileAction = (string s, DateTime d) =>
                {
                    documentFacade.TouchFile(s, d);
                };
            }

            //CreatedOn and UpdatedOn are set to the datetime of the nj file creation date.

            newDokumentFileDocumentId = SaveNewDocument(documentNode,
                                                        selectNewDocumentDialogVM.EditedFileName.Value,
                                                        selectNewDocumentDialogVM.FileExtension.Value,
                                                        clientId,
                                                        appServices.ActiveAdministratorId.Value,
                                                        documentTypeEnum,
                                                        createFileAction);
        }

        return newDokumentFileDocumentId;
    }

    public int? SaveNewDocument(DocumentNode documentNode, string fileNameWithoutExt, string fileExt, int clientId, int adminId, DocumentTypeEnum documentTypeEnum, Action<string, DateTime> createFileAction)
    {
        try
        {
            // For example, "Lease, X" plus ".ldw" gives "Lease, X.ldw", which is used both on disk
            // and in the row.
            var fileName = fileNameWithoutExt + fileExt;

            //Create nj file
            var njFullFileName = Path.Combine(documentFolderFacade.GetFullPath(documentNode.Path), fileName);
            // One UTC timestamp serves as the file time and as both CreatedOn and UpdatedOn, so
            // the file and the row agree.
            var createdOn = DateTime.UtcNow;
            createFileAction(njFullFileName, createdOn);

            //Create Document row
            var newDoc = new Document
            {
                Description = fileNameWithoutExt,
                ClientFk = clientId,
                FileName = fileName,
                CreatedOn = createdOn,
                UpdatedOn = createdOn,
                LastUpdatedBy = adminId,
                DocumentNodeFk = documentNode.Id,
                DocumentTypeFk = (int)documentTypeEnum
            };

            documentDbFacade.AddNewDocument(newDoc);

            // The id is read back by node path, file name and client after the insert, so it
            // depends on that lookup finding the new row.
            return documentDbFacade.GetDocumentId(documentNode.Path, fileName, clientId);
        }
        catch (Exception ex)
        {
            // Any exception from writing the file or from the database is shown in a message box
            // titled New_Agreement, and the method then returns null.
            MessageBox.Ok.Show(ex.Message, ResourcesClientModule.New_Agreement, DialogServiceIconEnum.Error, false);
        }

        return null;
    }

    /// <summary>
    /// Overwrites the original document's file on disk with the other document's file; no database
    /// row is changed. Returns true on success, or false after showing the error.
    /// </summary>
    public bool ReplaceFile(Document originalDocument, Document replaceByDocument)
    {
        try
        {
            var originalPath = documentFacade.GetDocumentPath(originalDocument);
            var replaceByPath = documentFacade.GetDocumentPath(replaceByDocument);

            File.Copy(replaceByPath, originalPath, true);

            return true;
        }
        catch (Exception ex)
        {
            MessageBox.Ok.Show(ex.Message, ResourcesClientModule.New_Agreement, DialogServiceIconEnum.Error, false);
        }

        return false;
    }

    /// <summary>
    /// Maps a fixed set of agreement ids to directive codes, for example 33 to "UA002". Id 16 and
    /// any unlisted id give null.
    /// </summary>
    public string GetCyveviaCommandDirectiveForDokument(int agreementId)
    {
        string commandDirective = null;
        switch (agreementId)
        {
            case 15:
                commandDirective = "UA001";
                break;
            case 33:
                commandDirective = "UA002";
                break;
            case 17:
                commandDirective = "D2002";
                break;
            case 31:
                commandDirective = "UAM01";
                break;
            case 32:
                commandDirective = "URM01";
                break;
            case 34:
                commandDirective = "UFM01";
                break;
            case 16:
                break;
        }

        return commandDirective;
    }
    /// <summary>
    /// Returns false only when the user cancels. On Yes the earlier file is handed out; on No, or
    /// when no candidate exists, the result is true with a null file, meaning a new empty file is
    /// created.
    /// </summary>
    public bool GetDokumentFileToConvert(int clientId, int agreementId,string agreementName, DateTime agreementStartDate, out Document dokumentFileToConvert)
    {
        dokumentFileToConvert = null;
        var dokumentRecentToConvert = GetConvertableDokumentFile(clientId, agreementId, agreementStartDate);
        if (dokumentRecentToConvert != null)
        {
            // The prompt shows the candidate's path relative to the client folder, followed by its
            // file name.
            var documentFullName = Path.Combine(documentFolderFacade.GetRelativePathWithOutClientId(dokumentRecentToConvert.DocumentNode.Path),
                dokumentRecentToConvert.FileName);
            var message = string.Format(ResourcesClientModule.Convert_Previous_Agreement_Or_Create_New_Agreement, documentFullName, agreementName);

            // Yes is the default button, so accepting the prompt reuses the earlier file.
            var result = MessageBox.YesNoCancel.Show(
                message, ResourcesClientModule.Create_Agreement, MessageBox.YesNoCancelDialogResult.Yes, DialogServiceIconEnum.Question);

            switch (result)
            {
                case MessageBox.YesNoCancelDialogResult.Cancel:
                    return false; //Cancelled
                case MessageBox.YesNoCancelDialogResult.Yes:
                    dokumentFileToConvert = dokumentRecentToConvert;
                    break;
            }
        }

        return true;
    }

    /// <summary>
    /// Candidates must have the same client and agreement, a start date earlier than the new one
    /// (comparing dates only), and an .ldw file name, matched case-insensitively. They are tried
    /// newest first.
    /// </summary>
    private Document GetConvertableDokumentFile(int clientId, int agreementId, DateTime agreementStartDate)
    {
        var cyveviaCommandDirective = GetCyveviaCommandDirectiveForDokument(agreementId);

        // The Include loads Document and its DocumentNode before the context is disposed, which
        // GetDokumentFileToConvert needs for DocumentNode.Path.
        using (var bureauDbContext = configurator.Resolve<IBureauDbContext>())
        {
            // The date comparison, suffix test and ordering run in memory after the first ToList,
            // because they use .Date and ToString, which LINQ to Entities cannot translate. The
            // sort key is a fixed-width string of the start date followed by the last-modified
            // time, for example "20230101" + "20230405 1012". String order therefore matches
            // sorting by start date, then by modification time.
            var clientAgreements =
                bureauDbContext.ClientAgreements.Include(x => x.Document.DocumentNode).Where(x =>
                    x.ClientFk == clientId && x.AgreementFk == agreementId && x.StartDate.HasValue && x.DocumentFk.HasValue)
                    .ToList().Where(x => x.StartDate.Value.Date < agreementStartDate.Date && x.Document.FileName.EndsWith(".ldw", StringComparison.CurrentCultureIgnoreCase)
                    ).OrderByDescending(x => x.StartDate.Value.ToString("yyyyMMdd") + x.Document.LastModifiedOn.ToString("yyyyMMdd HHmm")).ToList();
            foreach (var clientAgreement in clientAgreements)
            {
                var documentFullPath = documentFacade.GetDocumentPath(clientAgreement.Document);
                // Empty files are skipped, because they hold no metadata to match.
                if (documentFacade.IsFileEmpty(documentFullPath))
                    continue;

                // Only a file whose metadata id equals this agreement's directive is offered for
                // reuse; the first such file in newest-first order wins.
                var owner = getNjFileMetaData.GetDocumentId(documentFullPath, out _);
                if (owner == cyveviaCommandDirective)
                    return clientAgreement.Document;
            }
        }

        return null;
    }
}
