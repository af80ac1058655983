/*
 * Keeps each client's document folder tree in step in two places: directories under
 * SystemManager.RootFolderPathForDocumentManager and DocumentNode records reached through
 * IDocumentFolderDbFacade. Relative paths start with the client id and are turned into disk paths
 * by GetFullPath. Most "WithCheck" methods look a node up by client, name, path, parent and
 * sometimes fiscal year, and call CreateFolder when none is found. CreateFolder makes the
 * directory first and then adds a record only if its own lookup finds none. Fiscal-year nodes sit
 * under the client's operation root, and program folders under them get names from operation types
 * through the culture-specific reference data picked in the constructor. Renames and moves update
 * one node, then rewrite the stored Path of every descendant.
 */
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Operations.Loc;
using Cyvevia.Bureau.Data.Tasks.Documents;
using Cyvevia.Bureau.Data.ViewModels;
using Cyvevia.Bureau.Data.ViewModels.Impl;
using Cyvevia.Bureau.Data.Views;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.IO;
using System.Linq;
using System.Security;
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Documents.Impl
{
    /// <summary>
    /// All collaborators come from the Unity container. Contexts resolved here for the class's own
    /// queries are disposed by the method that resolved them.
    /// </summary>
    public class DocumentFolderFacade : IDocumentFolderFacade
    {
        #region Private Members

        /// <summary>
        /// Kept after construction so that per-call objects can be resolved later: contexts, view
        /// models, the new-node task and the template service.
        /// </summary>
        private readonly IUnityContainer container;

        /// <summary>
        /// Assigned only in the constructor, from the thread culture at that moment. It supplies
        /// the GUID sets that GetDefaultFolderNameForOperationType matches against.
        /// </summary>
        private IOperationTypesRefDataBase operationTypesRefDataBase;

        private readonly IDocumentFacade documentFacade;

        private readonly IDocumentFolderDbFacade documentFolderDbFacade;

        /// <summary>
        /// Every catch block in this class that logs writes only ex.Message at Debug level. The
        /// caller gets the wrapping exception with the original as InnerException.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion Private Members

        #region Constructor

        public DocumentFolderFacade(IUnityContainer container)
        {
            this.container = container;
            this.documentFolderDbFacade = this.container.Resolve<IDocumentFolderDbFacade>();
            this.documentFacade = this.container.Resolve<IDocumentFacade>();

            // The culture is read once here. A culture change later does not switch the reference
            // data, and any culture other than these three makes construction itself throw.
            if (Cyvevia.Base.Services.ThreadCurrentCulturesHelper.IsSweden)
            {
                operationTypesRefDataBase = this.container.Resolve<ISEOperationTypesRefData>();
            }
            else if (Cyvevia.Base.Services.ThreadCurrentCulturesHelper.IsNorway)
            {
                operationTypesRefDataBase = this.container.Resolve<INOOperationTypesRefData>();
            }
            else if (Cyvevia.Base.Services.ThreadCurrentCulturesHelper.IsDenmark)
            {
                operationTypesRefDataBase = this.container.Resolve<IDKOperationTypesRefData>();
            }
            else
            {
                throw new NotImplementedException("GetDefaultFolderNameForOperationType for culture: " + Cyvevia.Base.Services.ThreadCurrentCulturesHelper.CultureName);
            }
        }

        #endregion Constructor

        /// <summary>
        /// Creates a year folder directly under the client's root node, so its relative path is the
        /// root node's Path plus the name. If that name already exists under the root, an error
        /// dialog is shown and null is returned, whereas CreateNewRegularFolder returns the
        /// existing node.
        /// </summary>
        public DocumentNode CreateNewYearFolder(string uniqueClientId, string nameOfYearFolder)
        {
            try
            {
                string targetNewName = this.GetDocumentRootPath(uniqueClientId) + nameOfYearFolder;
                DocumentNode rootNode = this.GetClientRootNode(uniqueClientId);
                var relativePath = Path.Combine(rootNode.Path, nameOfYearFolder);
                // Convert.ToInt32 throws FormatException for a non-numeric client id. The catch
                // below wraps it like any other failure.
                var docNode = this.documentFolderDbFacade.GetDocumentNodeByNameAndParentId(nameOfYearFolder, rootNode.Id, Convert.ToInt32(uniqueClientId), relativePath);
                if (docNode != null)
                {
                    DialogProvider.MessageBox.Ok.Show((string.Format(ResourceBureauData.Target_Folder_Name_Already_Exists, nameOfYearFolder)), ResourceBureauData.Create_Folder, DialogServiceIconEnum.Error, false);
                    return null;
                }

                return this.CreateFolder(uniqueClientId, nameOfYearFolder, targetNewName, rootNode.Id, relativePath, null, false, isFolderTemplate: false);
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error creating new folder", ex);
            }
        }

        /// <summary>
        /// The duplicate check and the stored node path both use selectedDocumentNode.Path.
        /// selectedDocumentPath only feeds the directory argument, which CreateFolder replaces with
        /// the full path of the node path.
        /// </summary>
        public DocumentNode CreateNewRegularFolder(string uniqueClientId, string selectedDocumentPath, string folderNameToCreate, DocumentNode selectedDocumentNode, bool displayDialogIfFolderExists)
        {
            try
            {
                var relativePathForFileSystem = Path.Combine(selectedDocumentPath, folderNameToCreate);
                var relativePath = Path.Combine(selectedDocumentNode.Path, folderNameToCreate);
                var docNode = this.documentFolderDbFacade.GetDocumentNodeByNameAndParentId(folderNameToCreate, selectedDocumentNode.Id, Convert.ToInt32(uniqueClientId), relativePath);
                if (docNode != null)
                {
                    if (displayDialogIfFolderExists)
                    {
                        DialogProvider.MessageBox.Ok.Show(string.Format(ResourceBureauData.Target_Folder_Name_Already_Exists, folderNameToCreate), ResourceBureauData.Create_Folder, DialogServiceIconEnum.Error, false);
                    }

                    // An existing node is returned rather than null, so callers can treat "already
                    // there" and "just created" the same way. The dialog shows only when asked
                    // for.
                    return docNode;
                }

                return this.CreateFolder(uniqueClientId, folderNameToCreate, relativePathForFileSystem, selectedDocumentNode.Id, relativePath, null, false, false);
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error creating new regular folder", ex);
            }
        }

        /// <summary>
        /// Re-parents a node in the database only; no directory is moved here. When the DB facade
        /// returns the updated node, every descendant's Path is rebuilt from the node's new Path.
        /// </summary>
        public void UpdateDocumentNodeParentNode(int documentNodeId, int newParentNodeId, string newFolderPath)
        {
            try
            {
                DocumentNode currentDocumentNode = this.documentFolderDbFacade.UpdateDocumentNode(documentNodeId, newParentNodeId, newFolderPath);
                if (currentDocumentNode != null)
                {
                    this.UpdatechildNodesRelativePath(currentDocumentNode);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error Update DocumentNode ParentNodeId ", ex);
            }
        }

        /// <summary>
        /// Renames on disk first, then in the database, then rewrites descendant paths. If the old
        /// directory is missing, only the database is changed. With
        /// showDialogForexceptionInsteadOfThrow set, the listed exception types end in a dialog and
        /// a normal return. The returned node is the input node unless the database rename already
        /// completed. Other exception types propagate unchanged.
        /// </summary>
        public DocumentNode UpdateDocumentNodeName(string newFolderName, DocumentNode selecteddocumentNode, string newRelativePath, bool showDialogForexceptionInsteadOfThrow)
        {
            try
            {
                var targetOldName = this.GetFullPath(selecteddocumentNode.Path);
                var targetNewName = this.GetFullPath(newRelativePath);
                if (Directory.Exists(targetOldName))
                {
                    if (Directory.Exists(targetNewName))
                    {
                        // A target that already exists on disk stops the rename before any file is
                        // checked or moved.
                        throw new DirectoryExistsException(targetNewName);
                    }
                    else
                    {
                        // Every file at any depth is tested, and all locked files are collected. A
                        // single locked file anywhere blocks the move, and the message lists them
                        // all.
                        var paths = Directory.GetFiles(targetOldName, "*.*", SearchOption.AllDirectories);
                        var fileIsInUse = false;
                        var files = new List<string>();

                        foreach (var path in paths)
                        {
                            var isLocked = this.documentFacade.IsFileInUseBadMethodWithReadWriteAccess(path);
                            if (isLocked)
                            {
                                fileIsInUse = true;
                                files.Add(path);
                            }
                        }

                        if (fileIsInUse)
                        {
                            var fileLockMessages = new List<string>();
                            foreach (var file in files)
                            {
                                fileLockMessages.Add(string.Format(Cyvevia.Bureau.Data.Properties.ResourceBureauData.File_Locked_Message, file, selecteddocumentNode.NodeName));
                            }
                            throw new FileIsInUseException(fileLockMessages);
                        }
                        else
                        {
                            // Runs only after every file passed the lock test, so a directory is
                            // never moved while one of its files is reported in use.
                            Directory.Move(targetOldName, targetNewName);
                        }
                    }
                }
                var updateddocNode = this.documentFolderDbFacade.UpdateDocumentNodeName(newFolderName, selecteddocumentNode, newRelativePath);
                // Reassigned so the final return gives the caller the updated node and not the
                // stale one passed in.
                selecteddocumentNode = updateddocNode;
                this.UpdatechildNodesRelativePath(updateddocNode);
            }
            catch (ArgumentNullException)
            {
                if (showDialogForexceptionInsteadOfThrow)
                {
                    DialogProvider.MessageBox.Ok.Show(ResourceBureauData.Path_Not_Set, ResourceBureauData.Change_Folder_Name, DialogServiceIconEnum.Error, false);
                }
                else
                {
                    throw new Exception(ResourceBureauData.Update_Folder_Name_Path_Is_Not_Set);
                }
            }
            catch (SecurityException)
            {
                if (showDialogForexceptionInsteadOfThrow)
                {
                    DialogProvider.MessageBox.Ok.Show(ResourceBureauData.You_Dont_Have_Right_To_Update_Folder_Name, ResourceBureauData.Change_Folder_Name, DialogServiceIconEnum.Error, false);
                }
                else
                {
                    throw new Exception(ResourceBureauData.You_Dont_Have_Right_To_Update_Folder_Name);
                }
            }
            catch (ArgumentException)
            {
                if (showDialogForexceptionInsteadOfThrow)
                {
                    DialogProvider.MessageBox.Ok.Show(ResourceBureauData.Path_to_Folder_Not_Valid + ResourceBureauData.Either_Empty_Or_Contains_Illegal_Characters, ResourceBureauData.Change_Folder_Name, DialogServiceIconEnum.Error, false);
                }
                else
                {
                    throw new Exception(ResourceBureauData.Path_to_Folder_Not_Valid + ResourceBureauData.Either_Empty_Or_Contains_Illegal_Characters);
                }
            }
            catch (IOException ioEx)
            {
                if (showDialogForexceptionInsteadOfThrow)
                {
                    DialogProvider.MessageBox.Ok.Show(ioEx.Message, ResourceBureauData.Change_Folder_Name, DialogServiceIconEnum.Error, false);
                }
                else
                {
                    throw new Exception($"{ResourceBureauData.Error_Description} {ioEx.Message}");
                }
            }
            catch (DirectoryExistsException dirExistsEx)
            {
                if (showDialogForexceptionInsteadOfThrow)
                {
                    DialogProvider.MessageBox.Ok.Show(ResourceBureauData.Folder_Already_Exists_On_Disk, ResourceBureauData.Change_Folder_Name, DialogServiceIconEnum.Error, false);
                }
                else
                {
                    throw new DirectoryExistsException(string.Format(ResourceBureauData.Folder_Name_Already_Exists_On_Disk, dirExistsEx.Message));
                }
            }
            catch (FileIsInUseException fileIsInUseEx)
            {
                if (showDialogForexceptionInsteadOfThrow)
                {
                    DialogProvider.MessageBox.Ok.Show(fileIsInUseEx.Message, ResourceBureauData.Change_Folder_Name, DialogServiceIconEnum.Error, false);
                }
                else
                {
                    // A bare throw keeps the original exception and its list of lock messages
                    // intact for the caller.
                    throw;
                }
            }

            return selecteddocumentNode;
        }

        /// <summary>
        /// Path.GetFullPath resolves a relative input against the current directory. Trailing
        /// separators are trimmed so the last Split element is the folder name. Example:
        /// "C:\Data\Y2023\" gives folderPath "C:\Data\Y2023" and returns "Y2023". Only
        /// DirectorySeparatorChar is trimmed.
        /// </summary>
        public string GetFolderNameAndPath(string path, out string folderPath)
        {
            try
            {
                folderPath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar);
                return folderPath.Split(Path.DirectorySeparatorChar).Last();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error getting foldername and path", ex);
            }
        }

        /// <summary>
        /// Proposes the next year folder name from the top-level directories under the client's
        /// document root whose names start with SystemManager.FiscalYearFolderNamePrefix. Example:
        /// if the last listed match ends in 2023, the result is the prefix plus 2024. With no
        /// match, the current calendar year is used. A last match whose final four characters are
        /// not digits, or that is shorter than four characters, makes the parse throw, and the
        /// catch wraps that.
        /// </summary>
        public string GetNewYearFolderName(string uniqueClientId, out ObservableCollection<string> availableYearFolders)
        {
            try
            {
                List<string> subFolderNames;
                GetMatchingSubFolders(this.GetFullPath(this.GetDocumentRootPath(uniqueClientId)), SystemManager.FiscalYearFolderNamePrefix + "*", out subFolderNames);
                availableYearFolders = new ObservableCollection<string>(subFolderNames);
                if (availableYearFolders.Any())
                {
                    // Takes the last entry in the order Directory.GetDirectories produced. No
                    // sorting is done here, so "latest" means last listed.
                    string latestyearFolder = availableYearFolders.LastOrDefault();
                    int latestYear = Convert.ToInt32(latestyearFolder.Substring(latestyearFolder.Length - 4));
                    return SystemManager.FiscalYearFolderNamePrefix + (latestYear + 1);
                }
                else
                {
                    return SystemManager.FiscalYearFolderNamePrefix + DateTime.Now.Year;
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error getting new yearfoldername", ex);
            }
        }

        /// <summary>
        /// Getting the operation parent node may create the client root and operation root nodes
        /// and directories. The fiscal-year node itself is only looked up, so the result can be
        /// null.
        /// </summary>
        public DocumentNode GetFiscalYearDocumentNode(string uniqueClientId, int fiscalYearId)
        {
            try
            {
                int clientFk = Convert.ToInt32(uniqueClientId);
                DocumentNode operationRootNode = this.GetClientOperationParentNode(uniqueClientId);
                DocumentNode operationDocumentNode = this.documentFolderDbFacade.GetDocumentNode(clientFk, fiscalYearId, operationRootNode.Id);
                return operationDocumentNode;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error deleting fiscal year document nodes from db", ex);
            }
        }

        /// <summary>
        /// Uses the caller's context, so the deletion joins that context's unit of work. Whether it
        /// is saved now is decided by canSave.
        /// </summary>
        public void DeleteDocumentNode(IBureauDbContext context, int documentNodeId, bool canSave)
        {
            try
            {
                this.documentFolderDbFacade.DeleteDocumentNode(context, documentNodeId, canSave);
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error while deleting document node from db", ex);
            }
        }

        public bool CheckIfDocumentNodeHasDocuments(int documentNodeId)
        {
            var hasDocuments = this.documentFolderDbFacade.CheckIfDocumentNodeHasDocuments(documentNodeId);
            return hasDocuments;
        }

        /// <summary>
        /// Any file found on disk at any depth under the folder counts as orphaned, without
        /// checking the database. Each file is listed in a resizable modal dialog. If the dialog
        /// returns true, the folder is scanned again by recursion, so the result reflects what is
        /// left and the dialog reappears while files remain. Any other outcome returns true.
        /// </summary>
        public bool CheckAndShowIfFolderContainsOrphanedFiles(string relativePath)
        {
            var fullPath = GetFullPath(relativePath);
            var orphanFilesExists = false;
            if (Directory.Exists(fullPath))
            {
                var orphanFilesPaths = Directory.GetFiles(fullPath, "*.*", SearchOption.AllDirectories);
                if (orphanFilesPaths.Any())
                {
                    orphanFilesExists = true;
                    var orphanDocumentVM = this.container.Resolve<IOrphanDocumentVM>();
                    foreach (var filePath in orphanFilesPaths)
                    {
                        var pathData = new PathItem();
                        pathData.FilePath = filePath;
                        string parentFolderPath, filename;
                        int numberOfDocumentNodes;
                        container.Resolve<IDocumentFacade>().SplitFullPath(filePath, out parentFolderPath, out filename, out numberOfDocumentNodes);
                        // RelativePath is built as parent folder and file name joined by a
                        // backslash, using the two parts SplitFullPath returned.
                        pathData.RelativePath = string.Format("{0}\\{1}", parentFolderPath, filename);
                        orphanDocumentVM.PathsList.Add(pathData);
                    }
                    var dialogOptions = new DialogOptions
                    {
                        AllowResize = true,
                        ShowInTaskBar = false,
                        DialogTitle = ResourceBureauData.Delete_Folder,
                        UseCloseButton = true,
                        DialogSize = new Size(900, 400)
                    };
                    var dialogResult = (bool)DialogProvider.ShowDialogDefault.ShowDialog<OrphanDocumentView>(orphanDocumentVM, dialogOptions);
                    if (dialogResult)
                    {
                        orphanFilesExists = CheckAndShowIfFolderContainsOrphanedFiles(relativePath);
                    }
                }
            }

            return orphanFilesExists;
        }

        /// <summary>
        /// The return value comes from the database document check only. Orphaned files on disk are
        /// reported through hasOrphanedFiles, and only when the database shows no documents and
        /// fiscalYearFk is positive. A fiscal year id of 0 or less skips the disk scan and its
        /// dialog.
        /// </summary>
        public bool CheckIfFiscalYearHasDocuments(int clientFk, int fiscalYearFk, out bool hasOrphanedFiles)
        {
            hasOrphanedFiles = false;
            var hasDocuments = this.documentFolderDbFacade.CheckIfFiscalYearHasDocuments(clientFk, fiscalYearFk);
            if (!hasDocuments && fiscalYearFk > 0)
            {
                var fiscalYearDocumentNode = GetFiscalYearDocumentNode(clientFk.ToString(), fiscalYearFk);
                if (fiscalYearDocumentNode != null)
                {
                    hasOrphanedFiles = CheckAndShowIfFolderContainsOrphanedFiles(fiscalYearDocumentNode.Path);
                }
            }
            return hasDocuments;
        }

        /// <summary>
        /// The catch rethrows unchanged, so callers see the DB facade's exception as is.
        /// </summary>
        public bool CheckIfDocumentNodeExists(int clientId, int? parentDocumentNodeId, string documentNodeName)
        {
            try
            {
                var docNodeExists = this.documentFolderDbFacade.CheckIfDocumentNodeExists(clientId, parentDocumentNodeId, documentNodeName);
                return docNodeExists;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks for a node with this name directly under the client's operation root. Resolving
        /// that root can create the client root and operation root nodes and directories as a side
        /// effect.
        /// </summary>
        public bool CheckIfFiscalYearNodeIsExists(int clientId, string fiscalYearFolderName)
        {
            var clientOperationParentNode = this.GetClientOperationParentNode(clientId.ToString());
            if (clientOperationParentNode != null)
            {
                var docNodeExists = this.documentFolderDbFacade.CheckIfDocumentNodeExists(clientId, clientOperationParentNode.Id, fiscalYearFolderName);
                if (docNodeExists)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Stops at the first failing path. Paths after it are not attempted, and the whole call
        /// fails with a wrapped exception.
        /// </summary>
        public void DeletePhysicalFolders(List<string> folderPaths)
        {
            try
            {
                foreach (var folderPath in folderPaths)
                {
                    this.documentFolderDbFacade.DeletePhysicalFolder(folderPath);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception(ResourceBureauData.Error_When_Trying_To_Remove_Folder, ex);
            }
        }

        /// <summary>
        /// Reads entities the context has marked Deleted but not yet saved, so it has to run before
        /// SaveChanges. Only DocumentNode entities are kept, and their Paths are mapped to full
        /// disk paths. This matches the list form DeletePhysicalFolders takes. A null ObjectContext
        /// gives an empty list.
        /// </summary>
        public List<string> GetDeletedDocumentNodesFullPath(IBureauDbContext context)
        {
            try
            {
                ObjectContext objContext = context.ObjectContext;
                var paths = new List<string>();
                var deletedPaths = new List<string>();
                if (objContext != null)
                {
                    var objectStateEntries = objContext.ObjectStateManager.GetObjectStateEntries(EntityState.Deleted);
                    foreach (var item in objectStateEntries)
                    {
                        if (item.Entity != null)
                        {
                            var docNode = item.Entity as DocumentNode;
                            if (docNode != null)
                            {
                                paths.Add(docNode.Path);
                            }
                        }
                    }
                }

                if (paths.Any())
                {
                    deletedPaths.AddRange(paths.Select(GetFullPath));
                }
                return deletedPaths;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error while getting deleted document folder full path", ex);
            }
        }

        /// <summary>
        /// Removes a fiscal year's program folder for a command type once no operation of that
        /// command type remains for the client and year. Every step exits quietly if its input is
        /// missing: no fiscal-year node, no folder name, or no program node. The node is deleted
        /// and saved only if it holds no documents. The context resolved here is disposed in
        /// finally on every path.
        /// </summary>
        public void CheckAndDeleteOperationFolder(int clientId, int fiscalYearId, CommandType commandType)
        {
            var context = this.container.Resolve<IBureauDbContext>();
            try
            {
                // Holds one entry per matching operation, not distinct types. Only whether the
                // list is empty is used.
                List<int> uniqueOperationTypes =
                    context.OperationBases.OfType<Operation>()
                           .Where(x => x.OperationType.Command != null && (x.ClientFk == clientId && x.FiscalYearFk == fiscalYearId && x.OperationType.Command.CommandTypeFk == commandType.Id))
                           .Select(x => x.OperationType.Command.CommandTypeFk).ToList();

                if (!uniqueOperationTypes.Any())
                {
                    var fiscalDocumentNode = this.GetFiscalYearDocumentNode(clientId.ToString(), fiscalYearId);
                    if (fiscalDocumentNode == null)
                    {
                        return;
                    }
                    // Only a system-defined command type yields a name. Otherwise the method
                    // returns before any folder is touched.
                    var foldername = this.GetDefaultProgramNameUsingCommandType(commandType);
                    if (string.IsNullOrEmpty(foldername))
                    {
                        return;
                    }
                    // Look-up only: GetProgramDocumentNode never creates, so this method cannot
                    // add a folder it would then delete.
                    var operationDocumentNode = this.GetProgramDocumentNode(fiscalDocumentNode.Id, fiscalDocumentNode.Path, foldername, clientId.ToString(), fiscalYearId, out string relativePath);
                    if (operationDocumentNode != null)
                    {
                        bool hasDocuments = this.CheckIfDocumentNodeHasDocuments(operationDocumentNode.Id);
                        if (!hasDocuments)
                        {
                            this.DeleteDocumentNode(context, operationDocumentNode.Id, true);
                        }
                    }
                }
            }
            finally
            {
                if (context != null)
                {
                    context.Dispose();
                }
            }
        }

        /// <summary>
        /// Ensures the fiscal-year node without creating its usual system subfolders, then ensures
        /// the single program folder for this operation type. Operation types that map to no folder
        /// name add nothing.
        /// </summary>
        public void CreateFiscalYearSubFoldersForOperationTypeWithCheck(string uniqueClientId, FiscalYear fiscalYear, OperationType operationType)
        {
            DocumentNode rootNode;
            this.GetFiscalYearFolderPathWithCheck(uniqueClientId, fiscalYear, out rootNode, false, false);
            if(rootNode != null)
            {
                var folderName = GetDefaultFolderNameForOperationType(operationType);
                if (!string.IsNullOrEmpty(folderName))
                {
                    DocumentNode programDocumentNode;
                    this.GetProgramFolderPathWithCheck(rootNode, out programDocumentNode, folderName, uniqueClientId, fiscalYear.Id);
                }
            }
        }

        /// <summary>
        /// With a null fiscal year, rootNode is set to the client root node while the returned
        /// string is the operation root's relative path, so the two do not describe the same
        /// folder. Otherwise it ensures the operation root and fiscal-year node. By default it also
        /// ensures one program folder, with its directory, for each distinct folder name from this
        /// year's top operations.
        /// </summary>
        public string GetFiscalYearFolderPathWithCheck(string uniqueClientId, FiscalYear fiscalYear, out DocumentNode rootNode, bool isCopyFromPrevFiscalYear = false, bool isCreateFiscalYearSubFolders = true)
        {
            try
            {
                if (fiscalYear == null)
                {
                    rootNode = this.GetClientRootNode(uniqueClientId);
                    return this.GetOperationRootPath(uniqueClientId);
                }
                int? fiscalYearFk = null;
                if (fiscalYear != null)
                {
                    fiscalYearFk = fiscalYear.Id;
                }

                var parentNode = this.GetClientOperationParentNode(uniqueClientId);
                rootNode = this.GetFiscalYearFolderWithCheckInDb(uniqueClientId, fiscalYear, parentNode.Id);
                if (fiscalYearFk.HasValue)
                {
                    if (isCreateFiscalYearSubFolders)
                    {
                        var systemFolders = this.GetSystemFolders(fiscalYear);
                        foreach (var systemFolder in systemFolders)
                        {
                            DocumentNode programDocumentNode;
                            this.GetProgramFolderPathWithCheck(rootNode, out programDocumentNode, systemFolder, uniqueClientId, fiscalYearFk.Value);
                        }
                    }
                }

                return rootNode.Path;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error in GetFiscalYearFolderPathWithCheck", ex);
            }
        }

        /// <summary>
        /// 1. Create FiscilaYearNode and its sub nodes.
        /// 2. If exists previous fiscal year with operations then create the system defined nodes of that previous year.
        /// 3. If not exists previous fiscal year then create system defined fiscal nodes.
        /// 4. Apply template folders (year folders that are template folders) if the caller allows it.
        /// </summary>
        /// <returns>Root path of FiscalYear</returns>
        public string CreateNewFiscalYearNodeAndSubNodes(Person client, FiscalYear fiscalYear, bool isAllowedToApplyTemplateFolders, out DocumentNode rootNode)
        {
            // System folders are created before templates are applied, so template year folders
            // are added to a tree that already has its system folders. The template service is
            // resolved per call.
            try
            {
                var uniqueClientId = client.Id.ToString();
                if (fiscalYear == null)
                {
                    rootNode = this.GetClientRootNode(uniqueClientId);
                    return this.GetOperationRootPath(uniqueClientId);
                }
                var fiscalYearFk = fiscalYear.Id;
                var parentNode = this.GetClientOperationParentNode(uniqueClientId);
                rootNode = this.GetFiscalYearFolderWithCheckInDb(uniqueClientId, fiscalYear, parentNode.Id);

                this.CreateFiscalYearSubFolders(client, fiscalYear, uniqueClientId, rootNode, fiscalYearFk);
                if (isAllowedToApplyTemplateFolders)
                {
                    var applyService = this.container.Resolve<Services.FolderTemplates.IApplyFolderTemplateOnClientService>();
                    applyService.ApplyYearFolders(client, fiscalYear);
                }

                return rootNode.Path;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error in CreateNewFiscalYearFolders", ex);
            }
        }

        /// <summary>
        /// Chooses which fiscal year's operations decide the system folders. Among the client's
        /// other saved years (Id &gt; 0), ordered latest end first, it takes the first that ends
        /// before the new year starts; if none does, it takes the earliest-ending one. Example:
        /// years ending 2021, 2022 and 2024 with a new year starting in 2023 pick 2022; a new year
        /// starting in 2020 picks 2021.
        /// </summary>
        private void CreateFiscalYearSubFolders(Person client, FiscalYear fiscalYear, string uniqueClientId, DocumentNode fiscalYearNode, int fiscalYearFk)
        {
            var clientFiscalYears = client.FiscalYears.Where(x => x.Id > 0 && x.Id != fiscalYear.Id).OrderByDescending(x => x.EndDate);
            FiscalYear clientFiscalYear = null;
            if (clientFiscalYears.Any())
            {
                clientFiscalYear = clientFiscalYears.FirstOrDefault(clientFiscalYear1 => fiscalYear.StartDate > clientFiscalYear1.EndDate);
                if (clientFiscalYear == null)
                {
                    clientFiscalYear = clientFiscalYears.LastOrDefault();
                }
            }

            if (clientFiscalYear != null)
            {
                //get all folders names
                if(clientFiscalYear.TopOperations.Any())
                {
                    var systemFoldersOfPreviousFiscalYear = this.GetSystemFolders(clientFiscalYear);
                    this.CreateFiscalYearSystemFolders(systemFoldersOfPreviousFiscalYear, uniqueClientId, fiscalYearNode, fiscalYearFk);
                }
                else
                {
                    // Only the chosen year is examined. If it has no top operations, older years
                    // are not tried and the new year's own operations are used.
                    clientFiscalYear = null;
                }
            }

            if (clientFiscalYear == null)
            {
                var systemFolders = this.GetSystemFolders(fiscalYear);
                this.CreateFiscalYearSystemFolders(systemFolders, uniqueClientId, fiscalYearNode, fiscalYearFk);
            }
        }

        private void CreateFiscalYearSystemFolders(IEnumerable<string> systemFolders, string uniqueClientId, DocumentNode fiscalYearNode, int fiscalYearFk)
        {
            foreach (var systemFolder in systemFolders)
            {
                DocumentNode programDocumentNode;
                this.GetProgramFolderPathWithCheck(fiscalYearNode, out programDocumentNode, systemFolder, uniqueClientId, fiscalYearFk);
            }
        }

        /// <summary>
        /// Returns distinct non-empty folder names in order of first appearance among the top
        /// operations. The single-argument call leaves clientType as Undefined, so the
        /// private-person branch of GetDefaultFolderNameForOperationType never applies here.
        /// </summary>
        private IEnumerable<string> GetSystemFolders(FiscalYear fiscalYear)
        {
            try
            {
                var operationTypes = fiscalYear.TopOperations.Select(x => x.OperationType).ToList();

                var folderNames = new List<string>();
                foreach (var operationType in operationTypes)
                {
                    var foldername = this.GetDefaultFolderNameForOperationType(operationType);
                    if (!string.IsNullOrEmpty(foldername) && !folderNames.Contains(foldername))
                    {
                        folderNames.Add(foldername);
                    }
                }

                return folderNames;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error getting system folder using operationtype", ex);
            }
        }

        /// <summary>
        /// The checks run in a fixed order and the first match wins. For the one GuidIdentifier
        /// checked for DK_Privatperson clients, Skatt beats every set below. Dokument and Koncern
        /// are only possible outside Denmark, and Transaktionsanalys only in Sweden. Operation
        /// types that are not system-defined get a name only through a system-defined command type.
        /// Every other case returns an empty string, which callers treat as "no folder".
        /// </summary>
        public string GetDefaultFolderNameForOperationType(OperationType operationType, PersonTypeEnum clientType = PersonTypeEnum.Undefined)
        {
            if (operationType.IsSystemDefined)
            {
                if (clientType == PersonTypeEnum.DK_Privatperson && operationType.GuidIdentifier == "{F2DF8D7D-A4E2-443E-A869-6C7090AFB213}")
                {
                    return SystemManager.SkattFolderName;
                }

                if (operationTypesRefDataBase.BokslutOperationTypeGuids.Contains(operationType.GuidIdentifier))
                {
                    return SystemManager.BokslutFolderName;
                }

                if (operationTypesRefDataBase.SkattOperationTypeGuids.Contains(operationType.GuidIdentifier))
                {
                    return SystemManager.SkattFolderName;
                }

                if(operationTypesRefDataBase.RevisionOperationTypeGuids.Contains(operationType.GuidIdentifier))
                {
                    return SystemManager.RevisionFolderName;
                }

                if (!ThreadCurrentCulturesHelper.IsDenmark)
                {
                    if (operationTypesRefDataBase.DokumentOperationTypeGuids.Contains(operationType.GuidIdentifier))
                    {
                        return SystemManager.DokumentFolderName;
                    }
                    if (operationTypesRefDataBase.KoncernOperationTypeGuids.Contains(operationType.GuidIdentifier))
                    {
                        return SystemManager.KoncernFolderName;
                    }
                }

                if (ThreadCurrentCulturesHelper.IsSweden)
                {
                    if (operationTypesRefDataBase.TransaktionsanalysOperationTypeGuids.Contains(operationType.GuidIdentifier))
                    {
                        return SystemManager.TransaktionsanalysFolderName;
                    }
                }
               
            }
            else if (operationType.Command != null && operationType.Command.CommandType != null)
            {
                var commandType = operationType.Command.CommandType;
                return this.GetDefaultProgramNameUsingCommandType(commandType);
            }

            return string.Empty;
        }

        /// <summary>
        /// Only system-defined command types have a default folder name, taken from
        /// SystemManager.GetFolderName. Others give an empty string.
        /// </summary>
        private string GetDefaultProgramNameUsingCommandType(CommandType commandType)
        {
            if (commandType.IsSystemDefined)
            {
                return SystemManager.GetFolderName(commandType.Name);
                
            }
            return string.Empty;
        }

        /// <summary>
        /// Copies a subtree depth-first from an in-memory list of the client's nodes. Each child is
        /// recreated under the target with the same name and a path of target Path plus name, then
        /// its own children are copied under the new node. A child keeps a fiscal year key only if
        /// it had one and is system-defined, in which case it takes the target's key; all other
        /// children get null.
        /// </summary>
        private void CopyFiscalYearDocumentNode(string uniqueClientId, List<DocumentNode> clientDocumentNodes, DocumentNode copyFiscalYearNode, DocumentNode parentNodeToAddNode)
        {
            var docNodes = clientDocumentNodes.Where(x => x.ParentNodeFk == copyFiscalYearNode.Id && x.ParentNodeFk != null).ToList();
            foreach (var docNode in docNodes)
            {
                int? fiscalYearFk = null;
                if (docNode.FiscalYearFk != null)
                {
                    if (docNode.IsSystemDefined)
                    {
                        fiscalYearFk = parentNodeToAddNode.FiscalYearFk;
                    }
                }

                var documentNode = this.CreateFolder(uniqueClientId, docNode.NodeName, string.Empty, parentNodeToAddNode.Id, Path.Combine(parentNodeToAddNode.Path, docNode.NodeName), fiscalYearFk, docNode.IsSystemDefined, docNode.IsFolderTemplate);
                this.CopyFiscalYearDocumentNode(uniqueClientId, clientDocumentNodes, docNode, documentNode);
            }
        }

        #region GetDocumentNode Methods


        /// <summary>
        /// Resolving the client root may create it, and the operation root below it is created if
        /// missing.
        /// </summary>
        public DocumentNode GetClientOperationParentNode(string uniqueClientId)
        {
            DocumentNode clientRootFolder = GetClientRootNode(uniqueClientId);
            return GetOperationFolderWithCheckInDb(uniqueClientId, clientRootFolder.Id);
        }

        /// <summary>
        /// The caller's context is used only for the operation-root lookup; the client root is
        /// still read through the DB facade.
        /// </summary>
        public DocumentNode GetClientOperationParentNode(IBureauDbContext context, string uniqueClientId)
        {
            DocumentNode clientRootFolder = GetClientRootNode(uniqueClientId);
            return GetOperationFolderWithCheckInDb(uniqueClientId, clientRootFolder.Id, context: context);
        }

        /// <summary>
        /// The client root is the client's only node with no parent. A missing node, or a missing
        /// client, leads to a system-defined root at "&lt;client
        /// id&gt;\&lt;ParentDocumentFolderName&gt;" being created. Unlike most methods here it does
        /// not rethrow: any failure, including SingleOrDefault finding two parentless nodes, is
        /// logged and returns null.
        /// </summary>
        public DocumentNode GetClientRootNode(string uniqueClientId)
        {
            try
            {
                var clientId = Convert.ToInt32(uniqueClientId);
                Person client = this.documentFolderDbFacade.GetPersonbyId(clientId);
                if (client != null)
                {
                    var docNode = client.DocumentNodes.SingleOrDefault(x => !x.ParentNodeFk.HasValue);
                    if (docNode == null)
                    {
                        var relativePath = Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName);
                        docNode = this.CreateFolder(uniqueClientId, SystemManager.ParentDocumentFolderName, relativePath, null, relativePath, null, true, isFolderTemplate: false);
                    }

                    return docNode;
                }
                else
                {
                    var relativePath = Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName);
                    return this.CreateFolder(uniqueClientId, SystemManager.ParentDocumentFolderName, relativePath, null, relativePath, null, true, isFolderTemplate: false);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// Ensures the system-defined mail attachments folder directly under the client root. It
        /// returns null when the root could not be resolved.
        /// </summary>
        public DocumentNode GetAttachmentsFromMailFolderWithCheckInDb(string uniqueClientId)
        {
            try
            {
                var rootNode = this.GetClientRootNode(uniqueClientId);
                DocumentNode documentNode = null;
                if (rootNode != null)
                {
                    var newDir = Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName, SystemManager.MailAttachmentsFolderName);
                    var folderName = SystemManager.MailAttachmentsFolderName;

                    int clientFk = Convert.ToInt32(uniqueClientId);
                    documentNode = this.documentFolderDbFacade.GetDocumentNode(clientFk, folderName, newDir, rootNode.Id, null);

                    if (documentNode == null)
                    {
                        documentNode = this.CreateFolder(uniqueClientId, folderName, newDir, rootNode.Id, newDir, null, true, isFolderTemplate: false);
                    }
                }

                return documentNode;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error getting attachments", ex);
            }
        }

        /// <summary>
        /// Ensures a folder named after the checkpoint type under the given operation node and
        /// returns its relative path. The existing-node lookup also filters on fiscalYear.Id, so a
        /// null fiscal year throws here and is wrapped.
        /// </summary>
        public string GetCheckPointFolderPathWithCheck(string uniqueClientId, FiscalYear fiscalYear, CheckPointType checkPointType, DocumentNode parentOperationDocumentNode, int? order)
        {
            try
            {
                var relativePath = Path.Combine(parentOperationDocumentNode.Path, checkPointType.Name);
                var folderName = checkPointType.Name;

                int clientFk = Convert.ToInt32(uniqueClientId);
                var newDir = Path.Combine(SystemManager.RootFolderPathForDocumentManager, relativePath);
                var documentNode = this.documentFolderDbFacade.GetDocumentNode(clientFk, folderName, relativePath, parentOperationDocumentNode.Id, fiscalYear.Id);
                if (documentNode == null)
                {
                    documentNode = this.CreateFolder(uniqueClientId, folderName, newDir, parentOperationDocumentNode.Id, relativePath, null, false, isFolderTemplate: false);
                }

                if (documentNode != null)
                {
                    return documentNode.Path;
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error getting checkpointfolder", ex);
            }
        }

        /// <summary>
        /// The folder name returned is just operationType.Name; the real work is the two out
        /// values. Without a fiscal year, folderOrder is set only when the period type has no
        /// MonthsPerPeriod, the order is at least 1 and the type is not singular. With a fiscal
        /// year, folderOrder is set when PeriodsPerYear &gt; 1 or a non-singular type has an order
        /// ≥ 1. maxOrder counts the fiscal year's periods only when PeriodsPerYear &gt; 1.
        /// </summary>
        public string GetOperationFolder(FiscalYear fiscalYear, OperationType operationType, int? operationInstanceOrder, out int? folderOrder, out int maxOrder)
        {
            try
            {
                // save some folders from flooding the root when an operation type has interval none, and operation type
                //			is not singular, and there is no order specified, then insert it into the first folder.
                folderOrder = null;
                maxOrder = 0;
                if (fiscalYear == null)
                {
                    // A null operationInstanceOrder makes the lifted comparison ">= 1" false, so
                    // folderOrder stays null.
                    if (operationType.OperationPeriodType.MonthsPerPeriod == null && operationInstanceOrder >= 1 && !(operationType.IsSingular))
                    {
                        folderOrder = operationInstanceOrder;
                    }
                }

                if (fiscalYear != null)
                {
                    if (((operationType.OperationPeriodType.PeriodsPerYear > 1) || ((operationInstanceOrder >= 1) && (!(operationType.IsSingular)))))
                    {
                        folderOrder = operationInstanceOrder;
                        if (operationType.OperationPeriodType.PeriodsPerYear > 1)
                        {
                            maxOrder = (int)operationType.OperationPeriodType.GetNumberOfIterations(fiscalYear.StartDate, fiscalYear.EndDate);
                        }
                    }
                }

                return this.GetSubFolderName(operationType.Name);
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error getting operationfolder", ex);
            }
        }

        /// <summary>
        /// Both order outputs are discarded, because the call passes no fiscal year and no order.
        /// The existing node is looked up by client and folder name only. The return value is the
        /// relative path under the client's document root, not a full disk path.
        /// </summary>
        public string GetOperationFolderWithOutFiscalYear(string uniqueClientId, OperationType operationType, DocumentNode documentNode, out DocumentNode operationNode, int? operationTypeFk)
        {
            try
            {
                int? order;
                int maxOrder;
                var folderName = this.GetOperationFolder(null, operationType, null, out order, out maxOrder);
                var newDir = Path.Combine(this.GetDocumentRootPath(uniqueClientId), folderName);

                operationNode = this.documentFolderDbFacade.GetDocumentNodeByName(documentNode.ClientFk, folderName, null);
                if (operationNode == null)
                {            
                    operationNode = this.CreateFolder(uniqueClientId, folderName, newDir, documentNode.Id, newDir, null, false, false);
                }

                return newDir;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error getting operationfolder without fiscal year", ex);
            }
        }

        /// <summary>
        /// Ensures both the node and its directory exist and returns the node's relative Path. Any
        /// failure is wrapped.
        /// </summary>
        public string GetProgramFolderPathWithCheck(DocumentNode parentNode, out DocumentNode programDocumentNode, string folderName, string uniqueClientId, int fiscalYearFk)
        {
            try
            {
                programDocumentNode = this.GetProgramDocumentNodeWithCheck(parentNode.Id, parentNode.Path, folderName, uniqueClientId, fiscalYearFk);

                return programDocumentNode.Path;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error getting programfolder path", ex);
            }
        }

        //used from within GetProgramFolderPathWithCheck
        private DocumentNode GetProgramDocumentNodeWithCheck(int parentNodeId, string parentNodePath, string folderName, string uniqueClientId, int? fiscalYearFk)
        {
            string relativePath;
            var documentNode = this.GetProgramDocumentNode(parentNodeId, parentNodePath, folderName, uniqueClientId, fiscalYearFk, out relativePath);
            if (documentNode == null)
            {
                documentNode = this.CreateFolder(uniqueClientId, folderName, relativePath, parentNodeId, relativePath, fiscalYearFk, true, isFolderTemplate: false);
            }
            this.CreatePhysicalFolderWithCheck(documentNode.Path);
            return documentNode;
        }

        //used from within GetProgramDocumentNodeWithCheck and CheckAndDeleteOperationFolder
        private DocumentNode GetProgramDocumentNode(int parentNodeId, string parentNodePath, string folderName, string uniqueClientId, int? fiscalYearFk, out string relativePath)
        {
            relativePath = Path.Combine(parentNodePath, folderName);
            DocumentNode programDocumentNode;
            int clientFk = Convert.ToInt32(uniqueClientId);
            programDocumentNode = this.documentFolderDbFacade.GetDocumentNode(clientFk, folderName, relativePath, parentNodeId, fiscalYearFk);

            return programDocumentNode;
        }

        /// <summary>
        /// Ensures the Dokument folder under the client's document root with no fiscal year. The
        /// parent node id comes from the caller, while the path is always built from the client id.
        /// </summary>
        public DocumentNode GetDocumentProgramFolderWithCheckInDb(string uniqueClientId, int parentNodeId)
        {
            try
            {
                string parentNodePath = Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName);
                DocumentNode programDocumentNode = this.GetProgramDocumentNodeWithCheck(parentNodeId, parentNodePath, SystemManager.DokumentFolderName, uniqueClientId, null);

                return programDocumentNode;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// used within this region nowhere else.
        /// </summary>
        private void CreatePhysicalFolderWithCheck(string nodeRelativePath)
        {
            try
            { 
                if (string.IsNullOrEmpty(nodeRelativePath))
                {
                    return;
                }
                var nodePath = this.GetFullPath(nodeRelativePath);
                if (!Directory.Exists(nodePath))
                {
                    Directory.CreateDirectory(nodePath);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("CreatePhysicalFolderWithCheck", ex);
            }
        }

        #endregion GetDocumentNode Methods

        #region public

        /// <summary>
        /// Copy From Old Year Folder
        /// </summary>
        public bool CopyFromOldYearFolder(string uniqueClientIdentifier, string selectedYearFolderForCopy, string nameOfYearFolder)
        {
            var errorMessage = new System.Text.StringBuilder();
            Exception exception = null;
            this.CreateNewYearFolder(uniqueClientIdentifier, nameOfYearFolder);

            var directoryNames = Directory.GetDirectories(this.GetFullPath(Path.Combine(this.GetDocumentRootPath(uniqueClientIdentifier), selectedYearFolderForCopy)), "*.*", SearchOption.AllDirectories);
            foreach (var directoryName in directoryNames)
            {
                // Replaces the first occurrence of the old name anywhere in the full path.
                // Example: "D:\Docs\42\Dok\Y2023\Sub" with Y2023 → Y2024 gives
                // "D:\Docs\42\Dok\Y2024\Sub". The same text appearing earlier in the root path
                // would be replaced there instead.
                var fullPath = ReplaceFirst(directoryName, selectedYearFolderForCopy, nameOfYearFolder);
                try
                {
                    // CreateDirectory also creates any missing intermediate folders, and it
                    // succeeds on ones that already exist.
                    Directory.CreateDirectory(fullPath);
                }
                catch (Exception ex)
                {
                    Log.Debug(ex.Message);
                    exception = ex;
                    errorMessage.AppendFormat(" {0}", fullPath);
                }
            }

            if (exception != null)
            {
                Log.Debug(exception.Message);
                throw new Exception($"Could not create directory{errorMessage}", exception);
            }

            return true;
        }

        /// <summary>
        /// Drops everything up to and including the first backslash, which in this class's paths is
        /// the client id. Example: "42\Dok\Y2024" gives "Dok\Y2024". No backslash, or one at index
        /// 0, gives an empty string. A literal backslash is used, not Path.DirectorySeparatorChar.
        /// </summary>
        public string GetRelativePathWithOutClientId(string documentNodeRelativePath)
        {
            var originalRelativePath = documentNodeRelativePath;
            var indexOfFirstFileSeperator = originalRelativePath.IndexOf(@"\");
            if (indexOfFirstFileSeperator > 0)
            {
                return originalRelativePath.Substring(indexOfFirstFileSeperator + 1);
            }

            return string.Empty;
        }

        #endregion public

        #region Private Methods
        /// <summary>
        /// Returns its input unchanged, so operation folders are named exactly after the operation
        /// type.
        /// </summary>
        private string GetSubFolderName(string folderName)
        {
            return folderName;
        }

        /// <summary>
        /// 1. Get FiscalYearRootNode from database,
        /// 2. if null then create root node for fiscal year
        /// </summary>
        /// <param name="fiscalYear">fiscalyear to which Folder has to be obtained</param>
        private DocumentNode GetFiscalYearFolderWithCheckInDb(string uniqueClientId, FiscalYear fiscalYear, int parentNodeId)
        {
            try
            {
                DocumentNode fiscalYearDocumentNode = null;
                var relativePath = string.Empty;

                string newDirName = fiscalYear.EndDate.Year.ToString();
                relativePath = Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName, SystemManager.OperationRootFolderName);

                int clientFk = Convert.ToInt32(uniqueClientId);
                if (fiscalYearDocumentNode == null)
                {
                    fiscalYearDocumentNode = this.documentFolderDbFacade.GetDocumentNode(clientFk, fiscalYear.Id, parentNodeId);
                }

                if (fiscalYearDocumentNode == null)
                {
                    string folderName = fiscalYear.ShortPeriodName;
                    var newDir = Path.Combine(relativePath, folderName);
                    fiscalYearDocumentNode = this.CreateFolder(uniqueClientId, folderName, Path.Combine(this.GetOperationRootPath(uniqueClientId), folderName), parentNodeId, newDir, fiscalYear.Id, true, false);
                }

                return fiscalYearDocumentNode;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reads the names of all siblings under the parent through a short-lived context. It then
        /// lets GetNodeName pick between the proposed name and the fiscal year's Name.
        /// </summary>
        private string GetFiscalYearNodeName(int uniqueClientId, int parentNodeId, string name, FiscalYear fiscalYear)
        {
            List<string> nodeNames = null;

            using (IBureauDbContext context = this.container.Resolve<IBureauDbContext>())
            {
                nodeNames = context.DocumentNodes.Where(x => x.ClientFk == uniqueClientId && x.ParentNodeFk == parentNodeId).Select(x => x.NodeName).ToList();
            }

            return GetNodeName(nodeNames, name, name, fiscalYear, 0);
        }

        /// <summary>
        /// If newName is already taken, fiscalYear.Name is returned instead; otherwise newName is
        /// kept. name and i do not affect the result.
        /// </summary>
        private string GetNodeName(List<string> nodeNames, string name, string newName, FiscalYear fiscalYear, int i = 0)
        {
            if (nodeNames.Contains(newName))
            {
                return fiscalYear.Name;
            }

            return newName;
        }
        
        //used from GetClientOperationParentNode
        public DocumentNode GetOperationFolderWithCheckInDb(string uniqueClientId, int parentNodeId, int? order = null, int? operationTypeFk = null, int? fiscalYearFk = null, IBureauDbContext context = null)
        {
            try
            {
                DocumentNode documentNode = null;
                string relativePath = Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName, SystemManager.OperationRootFolderName);
                string folderName = SystemManager.OperationRootFolderName;

                int clientFk = Convert.ToInt32(uniqueClientId);
                documentNode = this.documentFolderDbFacade.GetDocumentNode(context, clientFk, folderName, relativePath, parentNodeId, fiscalYearFk);

                if (documentNode == null)
                {
                    documentNode = this.CreateFolder(uniqueClientId, SystemManager.OperationRootFolderName, this.GetOperationRootPath(uniqueClientId), parentNodeId, relativePath, null, isSystemDefined: true, isFolderTemplate: false);
                }

                return documentNode;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The archive folder is created as not system-defined, unlike the operation root.
        /// </summary>
        public DocumentNode GetArchiveFolderWithCheckInDb(string uniqueClientId, int parentNodeId)
        {
            try
            {
                DocumentNode documentNode = null;

                string relativePath = Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName, SystemManager.ArchiveFolderName);
                string folderName = SystemManager.ArchiveFolderName;

                int clientFk = Convert.ToInt32(uniqueClientId);
                documentNode = this.documentFolderDbFacade.GetDocumentNode(clientFk, folderName, relativePath, parentNodeId, null);

                if (documentNode == null)
                {
                    documentNode = this.CreateFolder(uniqueClientId, SystemManager.ArchiveFolderName, this.GetArchiveRootPath(uniqueClientId), parentNodeId, relativePath, null, isSystemDefined: false, isFolderTemplate: false);
                }

                return documentNode;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Ensures this system folder directly under the client root. A node that already exists
        /// but is not system-defined is marked system-defined through the DB facade, so older
        /// records end up in the same state as new ones. It returns null when the root could not be
        /// resolved.
        /// </summary>
        public DocumentNode GetPenneoFolderWithCheckInDb(string uniqueClientId)
        {
            try
            {
                var rootNode = this.GetClientRootNode(uniqueClientId);
                DocumentNode documentNode = null;
                if (rootNode != null)
                {
                    var folderName = SystemManager.PenneoFolderName;

                    var newDir = Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName, folderName);

                    int clientFk = Convert.ToInt32(uniqueClientId);
                    documentNode = this.documentFolderDbFacade.GetDocumentNode(clientFk, folderName, newDir, rootNode.Id, null);

                    if (documentNode == null)
                    {
                        documentNode = this.CreateFolder(uniqueClientId, folderName, newDir, rootNode.Id, newDir, null, true, isFolderTemplate: false);
                    }
                    else
                    {
                        if (!documentNode.IsSystemDefined)
                        {
                            documentNode = this.documentFolderDbFacade.UpdateDocumentNodeToBeSystemDefined(documentNode);
                        }
                    }
                }

                return documentNode;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception("Error getting GetPenneoFolder", ex);
            }
        }

        /// <summary>
        /// Ensures the change-company-type folder under the given parent as a non-system-defined
        /// node. Its path is always built from the client id.
        /// </summary>
        public DocumentNode GetChangeCompanyTypeFolderWithCheckInDb(string uniqueClientId, int parentNodeId)
        {
            try
            {
                DocumentNode documentNode = null;

                string relativePath = this.GetChangeCompanyTypeFolderRelativePath(uniqueClientId);
                string folderName = SystemManager.ChangeCompanyTypeFolderName;

                int clientFk = Convert.ToInt32(uniqueClientId);
                documentNode = this.documentFolderDbFacade.GetDocumentNode(clientFk, folderName, relativePath, parentNodeId, null);

                if (documentNode == null)
                {
                    documentNode = this.CreateFolder(uniqueClientId, SystemManager.ChangeCompanyTypeFolderName, relativePath, parentNodeId, relativePath, null, isSystemDefined: false, isFolderTemplate: false);
                }

                return documentNode;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Calls CreateFolder directly. Duplicates are avoided only by CreateFolder's own lookup on
        /// name, parent, client, path, fiscal year and system flag, so a node differing in any of
        /// these gets a second record.
        /// </summary>
        public DocumentNode GetDocumentNodeWithCheckInDb(string uniqueClientId, string folderName, DocumentNode parentDocumentNode, int? fiscalYearFk, bool isSystemDefined, bool isFolderTemplate)
        {
            var nodeRelativePath = System.IO.Path.Combine(parentDocumentNode.Path, folderName);
            return CreateFolder(uniqueClientId, folderName, nodeRelativePath, parentDocumentNode.Id, nodeRelativePath, fiscalYearFk, isSystemDefined, isFolderTemplate);
        }

        /// <summary>
        /// The directory created is always GetFullPath(nodePath), and newDir is reassigned to it so
        /// the error message names that path. The directory is made before the record, so a failing
        /// database step leaves the directory in place. A new node is built by
        /// IGetNewDocumentNodeObjectTask and handed to the DB facade only when no record matches
        /// all six lookup values.
        /// </summary>
        private DocumentNode CreateFolder(string uniqueClientId, string folderName, string newDir, int? parentNodeId, string nodePath, int? fiscalYearFk, bool isSystemDefined, bool isFolderTemplate)
        {
            try
            {
                newDir = this.GetFullPath(nodePath);
                if (!Directory.Exists(newDir))
                {
                    Directory.CreateDirectory(newDir);
                }

                int clientFk = Convert.ToInt32(uniqueClientId);

                var documentNode = this.documentFolderDbFacade.GetDocumentNode(folderName, parentNodeId, clientFk, nodePath, fiscalYearFk, isSystemDefined);

                if (documentNode == null)
                {
                    IGetNewDocumentNodeObjectTask newDocumentNodeTask = this.container.Resolve<IGetNewDocumentNodeObjectTask>();
                    documentNode = newDocumentNodeTask.Do(folderName, parentNodeId, clientFk, nodePath, fiscalYearFk, isSystemDefined, isFolderTemplate);
                    this.documentFolderDbFacade.AddNewDocumentNode(documentNode);
                }

                return documentNode;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                throw new Exception(string.Format("Could not create directory {0}", newDir), ex);
            }
        }

        #endregion Private Methods

        #region Path methods

        /// <summary>
        /// Path.Combine returns relativePath alone when it is rooted, so a full path passes through
        /// unchanged.
        /// </summary>
        public string GetFullPath(string relativePath)
        {
            return System.IO.Path.Combine(SystemManager.RootFolderPathForDocumentManager, relativePath);
        }

        private string GetChangeCompanyTypeFolderFullPath(string uniqueClientId)
        {
            string relativePath = this.GetChangeCompanyTypeFolderRelativePath(uniqueClientId);
            return Path.Combine(SystemManager.RootFolderPathForDocumentManager, relativePath);
        }

        private string GetChangeCompanyTypeFolderRelativePath(string uniqueClientId)
        {
            return Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName, SystemManager.ChangeCompanyTypeFolderName);
        }

        private string GetDocumentRootPath(string uniqueClientId)
        {
            return Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName);
        }

        private string GetOperationRootPath(string uniqueClientId)
        {
            return Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName, SystemManager.OperationRootFolderName);
        }

        private string GetDocumentProgramRootPath(string uniqueClientId)
        {
            return Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName, SystemManager.DokumentFolderName);
        }

        private string GetArchiveRootPath(string uniqueClientId)
        {
            return Path.Combine(uniqueClientId, SystemManager.ParentDocumentFolderName, SystemManager.ArchiveFolderName);
        }

        /// <summary>
        /// Searches only the top level of rootFolder. The return value holds full paths, while
        /// subFolderNames receives bare folder names in the same order.
        /// </summary>
        private List<string> GetMatchingSubFolders(string rootFolder, string pattern, out List<string> subFolderNames)
        {
            // search all directories matching the pattern
            string[] directories = Directory.GetDirectories(rootFolder, pattern, SearchOption.TopDirectoryOnly);
            subFolderNames = new List<string>();
            var folderNames = new List<string>();
            foreach (string directoryName in directories)
            {
                string folderPath;
                var folderName = this.GetFolderNameAndPath(directoryName, out folderPath);
                folderNames.Add(folderPath);
                subFolderNames.Add(folderName);
            }

            return folderNames;
        }

        /// <summary>
        /// Only the first match is replaced. Example: ("a\Y1\Y1", "Y1", "Y2") gives "a\Y2\Y1". Text
        /// without the search string is returned as is.
        /// </summary>
        private string ReplaceFirst(string text, string search, string replace)
        {
            int pos = text.IndexOf(search);
            if (pos < 0)
            {
                return text;
            }

            return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }

        #endregion Path methods

        #region Document node methods

        /// <summary>
        /// Rebuilds each child's Path as the parent's Path plus the child's NodeName, saves it,
        /// then recurses into the child. Every level opens its own context and keeps it open while
        /// its children recurse. The child instance is the one its context tracks, so its Path
        /// already holds the new value when it becomes the parent.
        /// </summary>
        private void UpdatechildNodesRelativePath(DocumentNode parentNode)
        {
            using (IBureauDbContext context = this.container.Resolve<IBureauDbContext>())
            {
                var documentNodes = new List<DocumentNode>();
                documentNodes = this.GetChildNodes(documentNodes, parentNode, context);

                foreach (DocumentNode documentNode in documentNodes)
                {
                    var oldRelativePath = documentNode.Path;
                    var newRelativePath = Path.Combine(parentNode.Path, documentNode.NodeName);
                    this.UpdateRelativePath(context, oldRelativePath, newRelativePath, documentNode.Id, parentNode.Id);
                    this.UpdatechildNodesRelativePath(documentNode);
                }
            }
        }

        private void UpdateRelativePath(IBureauDbContext context, string oldRelativePath, string newRelativePath, int documentNodeId, int parentDocumentNodeId)
        {
            // Updates only a node whose id, parent and old path all still match. A node already
            // moved or renamed elsewhere is left alone, and each change is saved separately.
            var documentNode = context.DocumentNodes.Where(x => x.Id == documentNodeId && x.ParentNodeFk == parentDocumentNodeId && x.Path == oldRelativePath).SingleOrDefault();
            if (documentNode != null)
            {
                documentNode.Path = newRelativePath;
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Walks the tree depth-first and appends every descendant to the caller's list, which is
        /// also returned. The parent itself is not included.
        /// </summary>
        public List<DocumentNode> GetAllChildNodes(IBureauDbContext context, List<DocumentNode> documentNodes, DocumentNode parentDocumentNode)
        {
            var docNodes = new List<DocumentNode>();
            docNodes = this.GetChildNodes(new List<DocumentNode>(), parentDocumentNode, context);
            documentNodes.AddRange(docNodes);
            foreach (var docNode in docNodes)
            {
                this.GetAllChildNodes(context, documentNodes, docNode);
            }

            return documentNodes;
        }

        /// <summary>
        /// The query runs when AddRange enumerates it, and the results are appended to the passed
        /// list. A null parent adds nothing.
        /// </summary>
        public List<DocumentNode> GetChildNodes(List<DocumentNode> documentNodes, DocumentNode parentDocumentNode, IBureauDbContext context)
        {
            if (parentDocumentNode != null)
            {
                var childDocumentNodes = context.DocumentNodes.Where(x => x.ParentNodeFk == parentDocumentNode.Id);

                documentNodes.AddRange(childDocumentNodes);
            }

            return documentNodes;
        }

        #endregion Document node methods

        #region CheckRepositoryAccess

        /// <summary>
        /// Resolving the operation root may create it. The drive root must exist, then the access
        /// control list of the nearest existing folder on the path is read. Any exception, such as
        /// a missing drive or denied access, is logged with its stack trace and returns false.
        /// </summary>
        public bool CheckRepositoryIsAccessible(IBureauDbContext context, string uniqueClientId)
        {
            try
            {
                var path = this.GetFullPath(GetClientOperationParentNode(context, uniqueClientId).Path);
                if (!Directory.Exists(System.IO.Path.GetPathRoot(path)))
                {
                    throw new DirectoryNotFoundException(System.IO.Path.GetPathRoot(path));
                }

                var existingParentFolder = this.GetExistingParentFolder(new DirectoryInfo(path));
                Directory.GetAccessControl(existingParentFolder.FullName);
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message + ex.StackTrace);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Climbs parent by parent until a folder exists or the drive root is reached. The root is
        /// returned even if it does not exist.
        /// </summary>
        private DirectoryInfo GetExistingParentFolder(DirectoryInfo dirInfo)
        {
            var rootFolderPath = System.IO.Path.GetPathRoot(dirInfo.FullName);
            
            if (dirInfo.FullName == rootFolderPath)
            {
                return dirInfo;
            }

            if (!dirInfo.Exists)
            {
                return this.GetExistingParentFolder(dirInfo.Parent);
            }

            return dirInfo;
        }

        #endregion CheckPathAccess
    }
}
