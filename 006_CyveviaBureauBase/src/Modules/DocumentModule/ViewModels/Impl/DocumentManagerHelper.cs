using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Tasks.Documents;
using Cyvevia.Bureau.DragDrop;
using log4net;
using WK.Analytics;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl
{
    /// <summary>
    /// Opens document files in the program the system associates with them and copies files into a
    /// client's document folders, recording a Document row for each copy. A document that is
    /// checked out opens without its read-only flag being cleared. The drag-and-drop processing
    /// members, CheckSsn and CheckIfFiscalYearNodeHasWKDocuments are not supported here.
    /// </summary>
    public class DocumentManagerHelper : IDocumentManagerHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DocumentManagerHelper));

        private readonly ISetupConfigurator configurator;
        private readonly IDocumentDbFacade docDbFacade;
        private readonly IDocumentFacade documentFacade;
        private readonly IGetNewDocumentObjectTask getNewDocumentObjectTask;
        private readonly IAppServices appServices;

        public DocumentManagerHelper(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            docDbFacade = configurator.Resolve<IDocumentDbFacade>();
            documentFacade = configurator.Resolve<IDocumentFacade>();
            getNewDocumentObjectTask = configurator.Resolve<IGetNewDocumentObjectTask>();
            appServices = configurator.Resolve<IAppServices>();
        }

        public bool FoldersHasChanges { get; set; }

        /// <summary>
        /// Opens the document's file; the opening is counted as the active administrator's last
        /// opened document. The action runs when the started program exits.
        /// </summary>
        public void OpenDocument(Document document, string analyticNamePrefix, Action deleteFileIfEmptyAction = null)
        {
            var fullPath = documentFacade.GetDocumentPath(document);
            if (!File.Exists(fullPath))
            {
                DialogProvider.MessageBox.Ok.Show(string.Format(ResourcesBureauBase.File_X_Not_Found, fullPath), ResourcesBureauBase.Error, messageBoxIconEnum: DialogServiceIconEnum.Error);
                return;
            }

            SendAnalyticsEvent(analyticNamePrefix, document);

            Process process;
            if (!StartProcess(fullPath, !CheckIfDocumentIsCheckOut(fullPath, document), out process))
                return;

            if (appServices.ActiveAdministratorId.HasValue && document.Id > 0)
            {
                docDbFacade.UpdateOrAddLastOpenedDocument(appServices.ActiveAdministratorId.Value, document.Id);
            }

            // A program that hands the file to an instance already running gives no process to
            // wait for; the action is then not run.
            if (deleteFileIfEmptyAction != null && process != null)
            {
                process.EnableRaisingEvents = true;
                process.Exited += (sender, e) => myProcess_Exited(deleteFileIfEmptyAction);
            }
        }

        public void OpenDocument(string fullPath, bool removeReadOnlyFlag = true)
        {
            if (!File.Exists(fullPath))
            {
                DialogProvider.MessageBox.Ok.Show(string.Format(ResourcesBureauBase.File_X_Not_Found, fullPath), ResourcesBureauBase.Error, messageBoxIconEnum: DialogServiceIconEnum.Error);
                return;
            }

            Process process;
            StartProcess(fullPath, removeReadOnlyFlag, out process);
        }

        /// <summary>
        /// True when the document's row (found by filePath when no document is given) is checked
        /// out. The row is read again, so a check-out made since the document was loaded counts.
        /// </summary>
        public bool CheckIfDocumentIsCheckOut(string filePath, Document document)
        {
            var documentId = document != null && document.Id > 0 ? document.Id : documentFacade.GetDocumentIdByFullPath(filePath);
            if (documentId == null)
                return false;

            using (var documentDataFacade = configurator.Resolve<IDocumentDataFacade>())
            {
                return documentDataFacade.GetDocument(documentId.Value, true) != null;
            }
        }

        /// <summary>
        /// Copies the file at filePath into the folder of destinationFileName as fileName and
        /// stores its Document row in parentNode. A name taken on disk or in the node is replaced by
        /// the next free one when renameIfFileExists is set; otherwise the user is asked to
        /// overwrite, and the existing row is kept. Returns null when nothing was stored.
        /// </summary>
        public Document CopyFile(string destinationFileName, string fileName, DocumentNode parentNode, string filePath, int adminId, int clientId, int? endMonth, bool renameIfFileExists = false)
        {
            var folder = Path.GetDirectoryName(destinationFileName);
            Directory.CreateDirectory(folder);

            Document existingDocument;
            var isNameTaken = docDbFacade.CheckIfDocumentExists(parentNode, fileName, out existingDocument);
            isNameTaken = File.Exists(Path.Combine(folder, fileName)) || isNameTaken;
            if (isNameTaken)
            {
                if (renameIfFileExists)
                {
                    string newName;
                    documentFacade.GetFileNameWithCheck(parentNode, new FileInfo(fileName), folder, Path.GetFileNameWithoutExtension(fileName), 0, out newName);
                    fileName = newName + Path.GetExtension(fileName);
                    existingDocument = null;
                }
                else if (!FileExistDialogBox(fileName))
                {
                    return null;
                }
            }

            var targetPath = Path.Combine(folder, fileName);
            File.Copy(filePath, targetPath, true);

            if (existingDocument != null)
            {
                docDbFacade.UpdateDocument(existingDocument.Id, existingDocument.Description, adminId, clientId, endMonth);
                return existingDocument;
            }

            var newDocument = getNewDocumentObjectTask.Do(fileName, parentNode.Id, adminId, string.Empty, endMonth, clientId);
            if (!docDbFacade.AddNewDocument(newDocument))
            {
                Log.Error("DocumentManagerHelper: the document row for " + targetPath + " could not be stored");
                File.Delete(targetPath);
                return null;
            }

            return newDocument;
        }

        /// <summary>
        /// True for the client's Penneo folder (client id, document root folder, Penneo) and every
        /// folder below it.
        /// </summary>
        public bool IsPenneoNodeOrSubNode(DocumentNode documentNode)
        {
            if (documentNode == null || string.IsNullOrEmpty(documentNode.Path))
                return false;

            var penneoPath = Path.Combine(documentNode.ClientFk.ToString(), SystemManager.ParentDocumentFolderName, SystemManager.PenneoFolderName);
            return documentNode.Path.Equals(penneoPath, StringComparison.CurrentCultureIgnoreCase)
                   || documentNode.Path.StartsWith(penneoPath + Path.DirectorySeparatorChar, StringComparison.CurrentCultureIgnoreCase);
        }

        public DocumentNode ProcessAllFilesDropData(DropInfo dropInfo, string destinationPath, int clientId, DocumentNode parentNode, int adminId)
        {
            throw new NotSupportedException("DocumentManagerHelper.ProcessAllFilesDropData");
        }

        /// <summary>
        /// Copies each of the files into destinationPath, each with its Document row in parentNode
        /// (a name already taken asks to overwrite); paths that are no file are passed over.
        /// Returns the node the files were placed under.
        /// </summary>
        public DocumentNode ProcessAllFilesCopyData(IList<string> paths, string destinationPath, int clientId, DocumentNode parentNode, int adminId)
        {
            foreach (var path in paths.Where(File.Exists))
            {
                var fileName = Path.GetFileName(path);
                CopyFile(Path.Combine(destinationPath, fileName), fileName, parentNode, path, adminId, clientId, null);
            }

            return parentNode;
        }

        public bool CheckSsn(string fileName, int clientId, Dictionary<string, string> dictionaryMetaData)
        {
            throw new NotSupportedException("DocumentManagerHelper.CheckSsn");
        }

        public DocumentNode ProcessNjFilesDropData(DropInfo dropInfo, string destinationPath, int clientId, DocumentNode parentNode, int adminId, Document selectedDocumentObject)
        {
            throw new NotSupportedException("DocumentManagerHelper.ProcessNjFilesDropData");
        }

        public DocumentNode ProcessSingleFileDragDropData(string filePath, string destinationPath, int clientId, DocumentNode parentNode, int adminId, Document selectedDocumentObject, bool isProcessFileWithInBureau = false)
        {
            throw new NotSupportedException("DocumentManagerHelper.ProcessSingleFileDragDropData");
        }

        public bool CheckIfFiscalYearNodeHasWKDocuments(int clientFk, int parentDocumentNodeId, string documentNodename)
        {
            throw new NotSupportedException("DocumentManagerHelper.CheckIfFiscalYearNodeHasWKDocuments");
        }

        private static bool StartProcess(string fullPath, bool removeReadOnlyFlag, out Process process)
        {
            process = null;
            if (removeReadOnlyFlag)
            {
                FileHelper.RemoveReadOnlyFlag(fullPath);
            }

            try
            {
                process = Process.Start(new ProcessStartInfo(fullPath) { UseShellExecute = true });
                return true;
            }
            catch (Win32Exception ex)
            {
                Log.Error("DocumentManagerHelper: opening " + fullPath + " failed", ex);
                DialogProvider.MessageBox.Ok.Show(ex.Message, ResourcesBureauBase.Error, messageBoxIconEnum: DialogServiceIconEnum.Error);
                return false;
            }
        }

        private static void myProcess_Exited(Action deleteFileIfEmptyAction)
        {
            deleteFileIfEmptyAction();
        }

        private static bool FileExistDialogBox(string fileName)
        {
            var result = DialogProvider.MessageBox.YesNo.Show(
                string.Format(ResourcesBureauBase.File_With_Name_X_Exist_Over_Write, fileName),
                ResourcesBureauBase.File_With_Same_Name,
                DialogProvider.MessageBox.YesNoDialogResult.No);
            return result == DialogProvider.MessageBox.YesNoDialogResult.Yes;
        }

        private static void SendAnalyticsEvent(string analyticNamePrefix, Document document)
        {
            var actionName = string.IsNullOrEmpty(analyticNamePrefix) ? "OpenDocument" : string.Format("{0}.OpenDocument", analyticNamePrefix);
            AnalyticsService.SendSingleEvent(eventName: actionName,
                                             eventLabel: string.Format("PersonId:{0}", document.ClientFk),
                                             eventCategory: string.Format("FileType:{0}", Path.GetExtension(document.FileName)),
                                             eventAction: null,
                                             eventCd1: null,
                                             eventCd2: null,
                                             eventCm1: 0);
        }
    }
}
