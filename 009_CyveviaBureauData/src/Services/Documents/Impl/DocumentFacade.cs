/*
 * Maps document records to files under SystemManager.RootFolderPathForDocumentManager and back. It
 * builds absolute paths from a node's relative path and file name, and splits an absolute path
 * into relative path, file name and client id for lookups through IDocumentDbFacade. It picks a
 * file name that is free both on disk and in the database, and renames a file together with its
 * record, moving the file back if the record update fails. The remaining methods check whether
 * files exist, are empty or can be opened, and delete or create them. The database facade is
 * resolved once in the constructor; other services are resolved from the container on each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Data.Services.Documents.Impl
{
    public class DocumentFacade : IDocumentFacade
    {
        /// <summary>
        /// Kept after construction so that IConvertPeriodDescriptionService and IBureauDbContext
        /// can be resolved each time a method needs them.
        /// </summary>
        private readonly IUnityContainer container;
        private readonly IDocumentDbFacade docDbFacade;

        public DocumentFacade(IUnityContainer container)
        {
            this.container = container;
            docDbFacade = this.container.Resolve<IDocumentDbFacade>();
        }

        /// <summary>
        /// Alternates between a disk check and a database check until a suffix passes both.
        /// Example: newfileName "act", i = 0, and "act.pdf" is on disk but "act1.pdf" is not, which
        /// gives "act1". If the node already holds "act1.pdf", the method recurses with i = 2, and
        /// the disk scan resumes at "act2.pdf".
        /// </summary>
        public void GetFileNameWithCheck(DocumentNode parentDocumentNode, FileInfo fileInfo, string parentDirectoryPath, string newfileName, int i, out string newDocumentName)
        {
            int iteration;
            // получение уникального названия из директории, но при этом проверяем существует ли документ с таким именем в БД
            // для этого просим текущее имя для файла и версию
            // сначала согласно документу получаем корректный номер версии 
            newDocumentName = CheckAndGetFileNameFromDirectory(fileInfo, parentDirectoryPath, newfileName, i, out iteration);
            Document docNameInList;
            bool isDocumentExists = docDbFacade.CheckIfDocumentExists(parentDocumentNode, newDocumentName + fileInfo.Extension, out docNameInList);
            
            // если версия существует, то рекурсивно набираем следующий вариант
            if (isDocumentExists)
                GetFileNameWithCheck(parentDocumentNode, fileInfo, parentDirectoryPath, newfileName, iteration + 1, out newDocumentName);
        }

        /// <summary>
        /// Recurses through suffixes starting at i, and returns the first name with no file on
        /// disk. Suffix 0 means the bare name, so "act.pdf" is followed by "act1.pdf", "act2.pdf"
        /// and so on. The suffix that was chosen is returned through iteration, so the caller can
        /// continue from the next one.
        /// </summary>
        private string CheckAndGetFileNameFromDirectory(FileInfo fileInfo,
                               string parentDirectoryPath,
                                       string newfileName,
                                              int i, out int iteration)
        {
            // основная проверка. согласно новой логике "название версия" это то, что идет в начале имени файла, но до расширения.
            // но выходит такая ситуация, что может не совпадать имя файла с названием версии. 
            // два условия инициирующих текущее положение: 1) загрузка в папку неизвестно какого содержания 2) переход с БЗ с версии 17 и ниже
            // на данном этапе подразумевается, что переход с версии 17 и ниже, будет всегда происходить в заранее подготовленные папки: Приходные и тд.
            // на основании этого будет просчитываться имя файла загружемое в БД
            var filePath = i == 0 ? Path.Combine(parentDirectoryPath, newfileName + fileInfo.Extension) : Path.Combine(parentDirectoryPath, newfileName + i + fileInfo.Extension);
            if (File.Exists(filePath))
            {
                i++;
                return CheckAndGetFileNameFromDirectory(fileInfo, parentDirectoryPath, newfileName, i, out iteration);
            }

            iteration = i;
            var uniqueFileName = i == 0 ? newfileName : newfileName + iteration;
            return uniqueFileName;
        }

        /// <summary>
        /// The database is queried only when the path yields a positive client id, a non-empty
        /// relative path and a non-empty file name. Any other path returns false without a query.
        /// </summary>
        public bool CheckIfDocumentExistsInDb(string fullPath)
        {
            string relativePath, fileName;
            int clientId;
            SplitFullPath(fullPath, out relativePath, out fileName, out clientId);

            return (clientId > 0 && !String.IsNullOrEmpty(relativePath) && !String.IsNullOrEmpty(fileName))
                 ? docDbFacade.CheckIfDocumentExists(relativePath, fileName, clientId)
                 : false;
        }

        /// <summary>
        /// Uses the same guard as CheckIfDocumentExistsInDb. A path that cannot be split into a
        /// client id, folder and name gives null instead of an id.
        /// </summary>
        public int? GetDocumentIdByFullPath(string fullPath)
        {
            string relativePath, fileName;
            int clientId;
            SplitFullPath(fullPath, out relativePath, out fileName, out clientId);

            return (clientId > 0 && !String.IsNullOrEmpty(relativePath) && !String.IsNullOrEmpty(fileName)) ? docDbFacade.GetDocumentId(relativePath, fileName, clientId) : null;        
        }

        public string GetDocumentPath(Document document)
        {
            try
            {
                // получаем путь для документопокта
                var relativePath = String.Empty;
                // Uses the node path when it is already loaded on the entity, which avoids a
                // query.
                if (document.DocumentNode != null && document.DocumentNode.Path != null)
                    relativePath = document.DocumentNode.Path;

                if (String.IsNullOrEmpty(relativePath))
                {
                    // A context is resolved only on this fallback path. If no node matches
                    // DocumentNodeFk, reading Path on the null result throws, and the exception is
                    // wrapped below.
                    var context = container.Resolve<IBureauDbContext>();
                    relativePath = context.DocumentNodes.SingleOrDefault(x => x.Id == document.DocumentNodeFk).Path;
                }

                var resultPath = Path.Combine(SystemManager.RootFolderPathForDocumentManager, relativePath, document.FileName);
                return resultPath;
            }
            catch (Exception ex)
            {
                throw new Exception("Error GetDocumentPath", ex);
            }
        }

        /// <summary>
        /// Always reads the node path from the given context, even if the entity already carries
        /// its node.
        /// </summary>
        public string GetDocumentPath(IBureauDbContext context, Document document)
        {
            try
            {             
                var relativePath = context.DocumentNodes.SingleOrDefault(x => x.Id == document.DocumentNodeFk).Path;
                var resultPath = Path.Combine(SystemManager.RootFolderPathForDocumentManager, relativePath, document.FileName);
                return resultPath;
            }
            catch (Exception ex)
            {
                throw new Exception("Error GetDocumentPath", ex);
            }
        }

        /// <summary>
        /// Inserts the client id as a folder between the root and the node path. The two-argument
        /// overload below takes the node path as it is, which matches the layout SplitFullPath
        /// expects: the client id folder comes first.
        /// </summary>
        public string GetDocumentPath(string documentNodePath, int clientFk, string fileName)
        {
            return Path.Combine(
                SystemManager.RootFolderPathForDocumentManager,
                clientFk.ToString(),
                documentNodePath,
                fileName);
        }

        public string GetDocumentPath(string documentNodePath, string fileName)
        {
            return Path.Combine(
                SystemManager.RootFolderPathForDocumentManager,
                documentNodePath,
                fileName);
        }

        /// <summary>
        /// Looks for a backup file next to the document. The name keeps the document's base name,
        /// and the extension is the original one with its dot and last character removed, prefixed
        /// by ".~". Example: "report.docx" becomes "docx", then "doc", and the method checks for
        /// "report.~doc". It returns an empty string when the path has no extension or no such file
        /// exists.
        /// </summary>
        public string GetBackUpFilePath(Document document)
        {
            var filePath = GetDocumentPath(document);
            var ext = Path.GetExtension(filePath);
            if (!String.IsNullOrEmpty(ext))
            {
                ext = ext.Replace(".", String.Empty).Trim();
                ext = ext.Substring(0, ext.Length - 1);
                var filename = ".~" + ext;
                var backupFileInfo = Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath) + filename);
                if (File.Exists(backupFileInfo))
                    return backupFileInfo;
            }

            return String.Empty;
        }



        public List<string> GetDocumentNames(string extension, int clientFk, int fiscalYearFk, string periodDescription)
        {
            var periodService = container.Resolve<IConvertPeriodDescriptionService>();
            DateTime? startDate, endDate;
            endDate = null;
            // Only the end month is passed on; the start and end dates returned alongside it are
            // not used.
            var endMonth = periodService.GetEndMonthFromPeriodDescription(periodDescription, out startDate, out endDate);
            
            var docList = docDbFacade.GetDocuments(clientFk, fiscalYearFk, endMonth);
            var docNames = new List<string>();
            foreach (var document in docList)
            {
                var docExtension = Path.GetExtension(document.FileName);
                // The comparison is ordinal and case-sensitive and includes the dot, so extension
                // must be given like ".pdf". A value of "PDF" or "pdf" matches nothing.
                if (docExtension!=null && docExtension == extension)
                {
                    docNames.Add(document.FileName);
                }
            }
            
            return docNames;
        }

        public List<string> GetDocumentNamesByFolderPath(string extension, int clientId, string documentNodePath)
        {
            var docList = docDbFacade.GetDocumentsByFolderPath(clientId, documentNodePath);
            // Applies the same exact extension filter as GetDocumentNames, but to the documents of
            // one folder instead of a fiscal period.
            var docNames = docList.Select(document => new { document, docExtension = Path.GetExtension(document.FileName) })
                                    .Where(a => a.docExtension != null && a.docExtension == extension)
                                    .Select(a => a.document.FileName).ToList();
            return docNames;
        }

        

        public Document UpdateDocumentName(int documentId, int adminId, string newDocumentName, string oldDocumentFullPath, string newDocumentFullPath)
        {
            try
            {
                // The file is moved before the database record is renamed. If File.Move throws,
                // for example because the target exists, the record keeps the old name and
                // the error is rewrapped.
                var moved = false;
                if (File.Exists(oldDocumentFullPath))
                {
                    File.Move(oldDocumentFullPath, newDocumentFullPath);
                    moved = true;
                }

                Document updatedDocument;
                try
                {
                    updatedDocument = docDbFacade.UpdateDocumentName(documentId, adminId, newDocumentName);
                }
                catch
                {
                    // Undoes the move only if this call made it, so the file name and the record
                    // stay in step; the original exception is then rethrown and wrapped by the
                    // outer catch. If the old file did not exist, only the record is renamed.
                    if (moved)
                        File.Move(newDocumentFullPath, oldDocumentFullPath);
                    throw;
                }
                
                return updatedDocument;
            }
            catch (Exception ex)
            {
                throw new Exception("Error updating document name", ex);
            }
        }

        public bool DeletePhysicalFile(string filePath)
        {
            var isSuccess = true;
            try
            {
                // добавили в версии 2024.1.0, реализована защита от физического удаления документа открытого на момент удаления
                // а в качестве бонуса заодно пофиксили ошибку на которую постоянно наталкивался при удалении дубликатов, когда программа "не могла удалить поврежденный файл"
                if (IsFileInUseBadMethodWithReadWriteAccess(filePath))
                    return false;

                // A path that is already missing counts as success and returns true.
                if (File.Exists(filePath)) 
                    File.Delete(filePath);
            }
            catch (IOException readOnlyEx) when (readOnlyEx.ToString().Contains("The process cannot access the file because it is being used by another process."))
            {
                return false;    
            }
            catch (Exception ex)
            {
                return false;
            }

            return isSuccess;
        }

        /// <summary>
        /// Only existence is tested: a missing path gives true, and any existing file gives false
        /// whether or not it is open.
        /// </summary>
        public bool IsFileInUseBadMethodToCopy(string filePath)
        {
            // возвращает истину если файла нет
            if (!File.Exists(filePath))
            {
                return true;
            }

            return false;
        }


        public bool IsFileLocked(string filePath)
        {
            FileInfo file = new FileInfo(filePath);
            FileStream stream = null;
            try
            {
                // A read-only file is reported as unlocked without being opened, because an
                // exclusive read-write open would fail on it for a reason other than a lock.
                if (file.IsReadOnly)
                {
                    return false;
                }

                // FileShare.None requests exclusive access, so any other open handle makes this
                // throw an IOException.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        public bool IsFileEmpty(string filePath)
        {
            FileInfo file = new FileInfo(filePath);
            // FileInfo.Length throws FileNotFoundException for a missing file, so callers are
            // expected to check existence first.
            return file.Length == 0;
        }

        public bool IsFileInUseBadMethod(string filePath)
        {
            // A missing file counts as not in use.
            if(!File.Exists(filePath)){return false;}
            try
            {
                // Read access with FileShare.ReadWrite fails only when another handle refuses to
                // share reading. Exceptions that are not IOException, such as
                // UnauthorizedAccessException, are not caught and propagate to the caller.
                using (new StreamReader(File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
        }

        public bool IsFileInUseBadMethodWithReadWriteAccess(string filePath)
        {
            
            if(!File.Exists(filePath)){return false;}
            try
            {
                // Resetting the attributes is a lasting change to the file, not only part of the
                // probe. It removes read-only so that the read-write open does not fail with an
                // access error.
                File.SetAttributes(filePath, FileAttributes.Normal);
                using (new StreamReader(File.Open(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite)))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
        }

        public void TouchFile(string filePath, DateTime createdDate)
        {
            // Existing files are left unchanged. Only a missing file is created, with zero length.
            if (!File.Exists(filePath))
            {
            
                var fileStream = File.Open(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite,
                                           FileShare.ReadWrite);
                fileStream.Close();
                fileStream.Dispose();
                // createdDate is applied as a UTC time. A local DateTime would therefore shift by
                // the machine's offset.
                File.SetLastWriteTimeUtc(filePath, createdDate);    
            }
            
        }

        #region Private methods

        public void SplitFullPath(string fullPath, out string relativePath, out string fileName, out int clientId)
        {
            fileName = Path.GetFileName(fullPath);
            relativePath = String.Empty;
            clientId = 0;

            // The length check requires at least one character between the root plus its separator
            // and the file name. Example: with root "C:\Root", "C:\Root\a.pdf" (13 characters, not
            // more than 7 + 5 + 1) yields no relative path and client id 0.
            if (!String.IsNullOrEmpty(fileName) && fileName.Length > 0 && fullPath.Length > SystemManager.RootFolderPathForDocumentManager.Length + fileName.Length + 1)
            {
                // Skips the root and one separator, then drops the file name. Example:
                // "C:\Root\15\Invoices\a.pdf" gives "15\Invoices", from which the client id is 15.
                relativePath = Path.GetDirectoryName(fullPath.Substring(SystemManager.RootFolderPathForDocumentManager.Length + 1));
                clientId = GetClientIdFromRelativePath(relativePath);
            }
        }

        private int GetClientIdFromRelativePath(string documentNodeRelativePath)
        {
            var result = 0;
            try
            {
                var documentNodePath = documentNodeRelativePath;
                // Splits on backslash only and parses the first segment. A non-numeric first
                // folder leaves the result at 0, which callers treat as "no client".
                var pathArray = documentNodePath.Split('\\');
                if (pathArray.Length > 0)
                {
                    var lastFolder = pathArray[0];
                    int.TryParse(lastFolder, out result);
                }
            }
            catch (Exception)
            {
                return result;
            }

            return result;
        }

        /// <summary>
        /// Returns the root folder joined with the person id as a single folder name; nothing is
        /// checked or created on disk.
        /// </summary>
        public string GetPersonDocumentRoot(int personId)
        {
            return Path.Combine(SystemManager.RootFolderPathForDocumentManager, 
                                personId.ToString());
        }
        #endregion
    }
}
