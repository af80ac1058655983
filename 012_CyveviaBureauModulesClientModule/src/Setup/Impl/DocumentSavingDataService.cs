/*
 * Supplies the document-saving module with data from the Bureau database and settings. This covers
 * the last-checked time for the active administrator, the transit folder path, administrator and
 * office lookups, and saving a transit-folder file into document storage. The public methods
 * resolve IAppServices or a new IBureauDbContext from the container given at construction, and
 * each context they open is disposed before they return. SaveToStorage is the multi-step path: it
 * writes a Document record through CreateDocumentInDatabase, copies the file with
 * MoveFileToStorage, and takes the record out again if the copy fails.
 */
using Cyvevia.Bureau.Base;
using Microsoft.Practices.Unity;
using Studio.Base.DocumentSavingModule.Setup.Services;
using System;
using System.Reflection;
using System.Globalization;
using log4net;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Studio.Base.DocumentSavingModule.Setup;
using Studio.Base.DocumentSavingModule.Setup.Enums;
using Studio.Base.DocumentSavingModule.Source.Model;
using System.IO;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Constants;

namespace Cyvevia.Bureau.Modules.ClientModule.Setup.Impl
{
    public class DocumentSavingDataService : IDocumentSavingDataService
    {
        #region Variables

        /// <summary>
        /// Held for the object's lifetime; services and contexts are resolved from it anew on each
        /// call rather than kept.
        /// </summary>
        private readonly IUnityContainer rootContainer;
        /// <summary>
        /// One logger shared by all instances, named after the declaring type.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Constructor
        public DocumentSavingDataService(IUnityContainer container)
        {
            this.rootContainer = container;
        }
        #endregion

        #region Illmpl of IDocumentSavingService
        /// <summary>
        /// Returns last saved date and time from database
        /// </summary>
        /// <returns></returns>
        public DateTime GetLastCheckedDateTime()
        {
            // The value is a list-view setting keyed by LastCheckedDate under the DocumentManager
            // type, so each active administrator has a separate last-checked time.
            IAppServices appServices = rootContainer.Resolve<IAppServices>();
            int? activeAdministratorId = appServices.ActiveAdministratorId;
            string lastSavedDateTimeString = appServices.GetListViewSetting(activeAdministratorId, ConstantsForDocumentSavingModule.LastCheckedDate, Cyvevia.Bureau.Data.Enums.ListViewTypeEnum.DocumentManager, null);
            // A missing setting gives DateTime.MinValue, so every file counts as newer than the
            // last check. Parse uses CurrentUICulture, the same culture SetLastCheckedDateTime
            // writes with.
            DateTime lastSavedDateTime = string.IsNullOrEmpty(lastSavedDateTimeString) ? DateTime.MinValue : DateTime.Parse(lastSavedDateTimeString, CultureInfo.CurrentUICulture);
            return lastSavedDateTime;
        }

        public void SetLastCheckedDateTime(DateTime lastCheckedTime)
        {
            IAppServices appServices = rootContainer.Resolve<IAppServices>();
            int? activeAdministratorId = appServices.ActiveAdministratorId;
            // ToString with a culture uses the general pattern, which drops fractional seconds. A
            // time of 10:15:30.750 is stored as 10:15:30 and reads back up to a second earlier
            // than the value written.
            appServices.SetListViewSetting(activeAdministratorId, ConstantsForDocumentSavingModule.LastCheckedDate, lastCheckedTime.ToString(CultureInfo.CurrentUICulture), Cyvevia.Bureau.Data.Enums.ListViewTypeEnum.DocumentManager, null);
        }

        public string GetTransitFolderPath()
        {
            IAppServices appServices = rootContainer.Resolve<IAppServices>();
            // Returns the stored text without checking that the folder exists. MoveFileToStorage
            // combines it with the transit file name.
            return appServices.GetSetting(null, SettingKeys.TransitFolderPath, null);
        }

        public Person GetCurrentUser()
        {
            using (IBureauDbContext context = rootContainer.Resolve<IBureauDbContext>())
            {
                IAppServices appServices = rootContainer.Resolve<IAppServices>();
                // SingleOrDefault returns null when no administrator has the active id and throws
                // when more than one does.
                Person person = context.Administrators.SingleOrDefault(x => x.Id == appServices.ActiveAdministratorId);
                return person;
            }
        }

        public Person GetUserBySignature(string signature)
        {
            IBureauDbContext context = rootContainer.Resolve<IBureauDbContext>();
            try
            {
                // Matching ignores case under the current culture, so "ab" finds a signature
                // stored as "AB". Two administrators whose signatures differ only by case make
                // SingleOrDefault throw.
                var person = context.Administrators.SingleOrDefault(x => x.Signature.Equals(signature, StringComparison.CurrentCultureIgnoreCase));
                return person;
            }
            finally
            {
                // Runs whether the query returns or throws, so the context is never left open.
                context?.Dispose();
            }
        }

        public Office GetOfficeById(int id)
        {
            IBureauDbContext context = rootContainer.Resolve<IBureauDbContext>();
            try
            {
                // Null when no office has this id.
                var office = context.Offices.SingleOrDefault(x => x.Id == id);
                return office;
            }
            finally
            {
                context?.Dispose();
            }
        }

        /// <summary>
        /// The database record is written first and the file is copied after it. A copy failure
        /// takes the record out again; a delete failure leaves it in place, as the file is stored.
        /// </summary>
        public SaveFileStateEnum SaveToStorage(Person client, DocumentNode documentNode, TransitFolderMonitorFile file)
        {
            // A missing target name ends the save before any record is written or any file is
            // touched.
            if (string.IsNullOrEmpty(file.FileNameInDbWithExtension))
            {
                return SaveFileStateEnum.CouldNotRenameFile;
            }

            Document document;
            try
            {
                using (IBureauDbContext context = rootContainer.Resolve<IBureauDbContext>())
                {
                    // CreateDocumentInDatabase catches its own errors and returns null, so the
                    // catch below mainly sees failures from resolving or disposing the context.
                    document = CreateDocumentInDatabase(context, documentNode, file, client.Id);
                }

            }
            catch (Exception exception)
            {
                Log.Debug("Cannot save file to Storage", exception);
                return SaveFileStateEnum.CouldNotRenameFile;
            }

            SaveFileStateEnum state = MoveFileToStorage(file.TransitFolderFile, documentNode, file.FileNameInDbWithExtension);
            // document is null when CreateDocumentInDatabase logged an error, and then there is no
            // record to take out.
            if (state == SaveFileStateEnum.CouldNotRenameFile && document != null)
            {
                // The file was never stored, so its record is taken out again.
                documentNode.Documents.Remove(document);
                // A new context is needed because the one that created the record was disposed
                // after CreateDocumentInDatabase. Single throws if the record is no longer
                // present.
                using (IBureauDbContext context = rootContainer.Resolve<IBureauDbContext>())
                {
                    context.Documents.Remove(context.Documents.Single(x => x.Id == document.Id));
                    context.SaveChanges();
                }
            }

            return state;
        }

        private SaveFileStateEnum MoveFileToStorage(TransitFolderFileModel transitFolderFileModel, DocumentNode clientRootNodeDest, string fileNameDest)
        {
            // With a root of D:\Docs, a node path of Client1\Letters and the name a.pdf, the
            // destination becomes D:\Docs\Client1\Letters\a.pdf.
            string sourceFilePath = Path.Combine(GetTransitFolderPath(), transitFolderFileModel.ActualFileName);
            string destDirPath = GetFullPath(clientRootNodeDest.Path);
            string destFilePath = Path.Combine(destDirPath, fileNameDest);

            try
            {
                if (!Directory.Exists(destDirPath))
                {
                    Directory.CreateDirectory(destDirPath);
                }

                // File.Copy without overwrite throws if the destination already exists. That is
                // reported as CouldNotRenameFile, which makes SaveToStorage remove the new record.
                File.Copy(sourceFilePath, destFilePath);
            }
            catch (Exception exception)
            {
                Log.Debug("Cannot copy file to Storage", exception);
                return SaveFileStateEnum.CouldNotRenameFile;
            }

            try
            {
                // The source is deleted only after a successful copy, so a failed delete leaves
                // the file in both the transit folder and storage.
                File.Delete(sourceFilePath);
            }
            catch (Exception exception)
            {
                Log.Debug("Cannot delete file form transit folder", exception);
                return SaveFileStateEnum.CouldNotMoveFileToStorage;
            }


            return SaveFileStateEnum.Success;
        }
        private Document CreateDocumentInDatabase(IBureauDbContext context, DocumentNode documentNode, TransitFolderMonitorFile file, int clientId)
        {
            try
            {
                Document document = new Document();
                document.FileName = file.FileNameInDbWithExtension;
                document.DocumentTypeFk = 0;
                document.DocumentNodeFk = documentNode.Id;
                document.ClientFk = clientId;
                // CreatedOn comes from the transit file's creation time, while UpdatedOn takes the
                // current clock.
                document.CreatedOn = file.TransitFolderFile.CreationTime;
                documentNode.Documents.Add(document);

                document.UpdatedOn = DateTime.Now;
                // GetCurrentUser opens a second context. If no administrator matches, reading Id
                // throws, the catch logs it and null is returned before SaveChanges.
                document.LastUpdatedBy = GetCurrentUser().Id;
                document.Description = string.Empty;
                context.Documents.Add(document);
                context.SaveChanges();
                return document;
            }
            catch (Exception exception)
            {
                Log.Debug("Cannot create Document record in Database", exception);
            }

            return null;
        }

        private string GetFullPath(string relativePath)
        {
            // If relativePath is rooted, for example starting with a drive or a separator,
            // Path.Combine discards the root folder and returns relativePath alone.
            return Path.Combine(SystemManager.RootFolderPathForDocumentManager, relativePath);
        }
        #endregion

    }
}
