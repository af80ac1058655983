/*
 * Locates client document folders, records document metadata in the database and, during file
 * imports, makes sure a matching client operation exists and closes older open operations of the
 * same document type. The public methods that take guids look up the client through the external
 * guid service and open a context. They then use GetParameterData to turn a period description
 * into a fiscal year and an end month of the form year*100+month, and hand these to the overloads
 * that take entities. For an import, the document record is written first. Then
 * CheckAndAddIfClientOperationIsMissing picks a period type, adds or updates operations and closes
 * earlier ones, reporting each change to caller-supplied callbacks as (original, updated) pairs.
 * Most dependencies are resolved once in the constructor; contexts and a few services are resolved
 * per call.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Services;
using Cyvevia.Base.Validators;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.Documents.Tasks;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Cyvevia.Bureau.Data.Tasks.Documents;

namespace Cyvevia.Bureau.Data.Services.Documents.Impl
{
    public class DocumentManagerFacade : IDocumentManagerFacade
    {
        /// <summary>
        /// Kept after construction so each call can resolve its own IBureauDbContext and the
        /// per-call services.
        /// </summary>
        private readonly IUnityContainer container;
        private readonly IDocumentDbFacade documentDbFacade;
        private readonly IDocumentFacade documentFacade;
        private readonly IClientDbFacade clientDbFacade;
        private readonly IDocumentFolderDbFacade documentFolderDbFacade;
        private readonly IDocumentFolderFacade documentFolderFacade;
        private readonly IExternalGuidService externalGuidService;
        private readonly IFiscalYearDbFacade fiscalYearDbFacade;
        private readonly IGetNewDocumentObjectTask getNewDocumentObjectTask;
        private readonly IAddOperationTask addOperationTask;
        private readonly IAdminDbFacade adminDbFacade;
        private readonly IDeleteSruFileMetaDataFromDbTask deleteSruFileMetaDataFromDbTask;
        
        /// <summary>
        /// All dependencies are resolved eagerly here, so the container must have every one of them
        /// registered before this facade is built.
        /// </summary>
        public DocumentManagerFacade(IUnityContainer container)
        {
            this.container = container;
            this.documentDbFacade = this.container.Resolve<IDocumentDbFacade>();
            this.clientDbFacade = this.container.Resolve<IClientDbFacade>();
            this.documentFolderFacade = this.container.Resolve<IDocumentFolderFacade>();
            this.documentFacade = this.container.Resolve<IDocumentFacade>();
            this.getNewDocumentObjectTask = this.container.Resolve<IGetNewDocumentObjectTask>();
            this.documentFolderDbFacade = this.container.Resolve<IDocumentFolderDbFacade>();
            this.externalGuidService = this.container.Resolve<IExternalGuidService>();
            this.fiscalYearDbFacade = this.container.Resolve<IFiscalYearDbFacade>();
            this.addOperationTask = this.container.Resolve<IAddOperationTask>();
            this.adminDbFacade = this.container.Resolve<IAdminDbFacade>();
            this.deleteSruFileMetaDataFromDbTask = this.container.Resolve<IDeleteSruFileMetaDataFromDbTask>();
        }

        /// <summary>
        /// Chooses between three folder levels. With a fiscal year and no operation type it returns
        /// the fiscal year folder. With an operation type, a null folderName is replaced by the
        /// default for the operation type and the client's person type, and an empty result falls
        /// back to the fiscal year folder. Any other name gives a program folder under the fiscal
        /// year node. Without a fiscal year, the operation folder sits directly under the client
        /// root node. Passing an empty folderName is therefore not the same as passing null.
        /// </summary>
        public string GetDocumentFolderPath(Person client, FiscalYear fiscalYear, OperationType operationType, CheckPoint checkpoint = null, string folderName = null)
        {
            string documentFolderPath = string.Empty;

            if (fiscalYear != null)
            {
                DocumentNode fiscalYearNode;
                // The fiscal year node is returned through the out parameter because the program
                // folder lookup below needs that node, not just its path.
                string fiscalYearFolderPath = documentFolderFacade.GetFiscalYearFolderPathWithCheck(client.Id.ToString(), fiscalYear, out fiscalYearNode, false, true);

                if (operationType == null)
                {
                    return fiscalYearFolderPath;
                }

                if (folderName == null)
                {
                    folderName = documentFolderFacade.GetDefaultFolderNameForOperationType(operationType, client.PersonTypeEnum);
                }

                if (string.IsNullOrEmpty(folderName))
                {
                    return fiscalYearFolderPath;
                }

                DocumentNode operationProgram;
                // The resolved program node in operationProgram is not used further; only the
                // returned path matters here.
                documentFolderPath = documentFolderFacade.GetProgramFolderPathWithCheck(fiscalYearNode, out operationProgram, folderName, client.Id.ToString(), fiscalYear.Id);
            }
            else
            {
                // With no fiscal year the client's root node is fetched first, and the operation
                // folder is looked up beneath it by operation type id.
                DocumentNode clientNode = documentFolderFacade.GetClientRootNode(client.Id.ToString());
                DocumentNode commonProgramNode;
                documentFolderPath = documentFolderFacade.GetOperationFolderWithOutFiscalYear(client.Id.ToString(), operationType, clientNode, out commonProgramNode, operationType.Id);
            }
            return documentFolderPath;
        }

        /// <summary>
        /// Returns an empty string when the client guid has no match, the client is not an active
        /// client, or the period or operation type cannot be resolved. GetParameterData can also
        /// throw when no fiscal year matches the period. No folder name is passed on, so the
        /// default folder for the operation type is used.
        /// </summary>
        public string GetDocumentFolderPath(string clientGuid, string periodDescription, int operationTypeId)
        {
            string documentFolderPath = string.Empty;

            int? clientFk = externalGuidService.FindFk(ExternalGuidTypeEnum.Person, clientGuid);
            if (clientFk == null) { return documentFolderPath; }

            using (IBureauDbContext dbContext = container.Resolve<IBureauDbContext>())
            {
                Person client  = clientDbFacade.GetActiveClientById(clientFk.GetValueOrDefault());

                if (client != null)
                {
                    FiscalYear fiscalYear;
                    OperationType operationType;
                    int? operationEndMonth;

                    if (!GetParameterData(dbContext, client, operationTypeId, periodDescription, out fiscalYear, out operationType, out operationEndMonth))
                    {
                        return string.Empty;
                    }

                    // Folder paths from the entity overload are joined onto
                    // SystemManager.RootFolderPathForDocumentManager to give a full path.
                    return Path.Combine(SystemManager.RootFolderPathForDocumentManager, GetDocumentFolderPath(client, fiscalYear, operationType));
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Set the document description and administrator who made the change.
        /// </summary>
        public bool SetDocumentInfo(Person client, string documentPath, string description, int adminId, int? operationEndMonth, bool isUpdateLastOpenedDocument)
        {
            // Every exception in this method, including a missing node or duplicate file names, is
            // turned into a false result. Callers only learn whether the document record was
            // written.
            try
            {
                if (!File.Exists(documentPath))
                {
                    return false;
                }

                string folderPath;
                string documentName = this.documentFolderFacade.GetFolderNameAndPath(documentPath, out folderPath);
                // The parent folder path comes from removing a separator plus the document name
                // from the end. For example, a folderPath of D:\Docs\17\Y\report.pdf with the name
                // report.pdf (10 characters) loses 11 characters and becomes D:\Docs\17\Y. This
                // only works when folderPath ends with that separator and name.
                string matchingDocumentParentFolderPath = folderPath.Remove(folderPath.Length - (documentName.Length + 1));

                // Then the root plus one separator is cut from the start. With a root of D:\Docs
                // (7 characters), 8 characters go and 17\Y is left, which is the relative path the
                // database stores for the node. The document must therefore lie under the root
                // folder.
                string documentRelativePath = matchingDocumentParentFolderPath.Remove(0, SystemManager.RootFolderPathForDocumentManager.Length + 1);
                DocumentNode matchingDocumentNode = this.documentFolderDbFacade.GetDocumentNode(client.Id, documentRelativePath);

                // Names are matched ignoring case under the current culture. If two stored
                // documents in the node differ only by case, SingleOrDefault throws and the method
                // returns false.
                Document matchingDocument = matchingDocumentNode.Documents.SingleOrDefault(x => x.FileName.Equals(documentName, StringComparison.CurrentCultureIgnoreCase));

                // An operation end month is stored only for documents in system-defined nodes tied
                // to a fiscal year. In any other folder it is cleared, even when the caller
                // supplied one.
                if (!matchingDocumentNode.IsSystemDefined || !matchingDocumentNode.FiscalYearFk.HasValue)
                {
                    operationEndMonth = null;
                }

                if (matchingDocument == null)
                {
                    // A new record is built by the task and persisted through AddNewDocument. Its
                    // Id is read only after that call so the last-opened entry can point at the
                    // saved row.
                    matchingDocument = this.getNewDocumentObjectTask.Do(documentName, matchingDocumentNode.Id, adminId, description, operationEndMonth, client.Id);
                    this.documentDbFacade.AddNewDocument(matchingDocument);

                    int documentId = matchingDocument.Id;
                    // The last-opened document entry is skipped when it is not requested, when no
                    // administrator id (0) is given, or when the new document has no positive id.
                    if (isUpdateLastOpenedDocument && adminId != 0 && documentId > 0)
                    {
                        var updateOrAddLastOpenedDocumentTask = this.container.Resolve<IUpdateOrAddLastOpenedDocumentTask>();
                        updateOrAddLastOpenedDocumentTask.Do(adminId, documentId);
                    }
                }
                else
                {
                    // An existing record keeps its id. Only description, administrator, client and
                    // end month are updated.
                    this.documentDbFacade.UpdateDocument(matchingDocument.Id, description, adminId, client.Id, operationEndMonth);
                    if (ThreadCurrentCulturesHelper.IsSweden)
                    {
                        // For Swedish culture, the stored Sru metadata for this document and its
                        // extension is removed after the update.
                        this.documentDbFacade.RemoveSruFileMetaDataFromDb(matchingDocument.Id, matchingDocument.FileExtension);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void CheckAndAddIfClientOperationIsMissing(IBureauDbContext dbContext, Person client, FiscalYear fiscalYear, int operationTypeId, string periodDescription, int? operationAdministratorId, bool overWriteOperationAdmin, bool closeOperationsAndCheckPointsAccordingToBusinessRules, string documentPath, Func<Operation, bool> checkIfOkToCloseOperationCallback, Func<Operation, Operation, bool> updateOperationCallback)
        {
            // Any exception is rethrown unchanged, so callers of the guid-based SetDocumentInfo
            // see failures from this stage even after the document record has already been
            // written.
            try
            {
                DateTime? startDate = null;
                DateTime? endDate = null;

                IConvertPeriodDescriptionService convertPeriodDescriptionService = this.container.Resolve<IConvertPeriodDescriptionService>();
                // The period description yields an end month, used later to find earlier
                // operations, and the start and end dates, used to count months. If either date
                // cannot be produced, no operation work is done at all.
                int endMonth = convertPeriodDescriptionService.GetEndMonthFromPeriodDescription(periodDescription, out startDate, out endDate);
                if (endDate == null || startDate == null)
                {
                    return;
                }

                int numberOfMonths = 0;
                numberOfMonths = OperationPeriodType.NumberOfMonths(startDate.Value, endDate.Value);

                // In Norwegian culture, the operation type with this specific GuidIdentifier is
                // only handled for a 12-month period. Any other length makes the method return
                // without touching operations.
                if (ThreadCurrentCulturesHelper.IsNorway)
                {
                    OperationType operationType = dbContext.ClientOperationTypes.FirstOrDefault(x => x.Id == operationTypeId);

                    if (operationType != null && operationType.GuidIdentifier == "{4fa690ef-f5f1-4769-b321-9b2471fa96e7}")
                    {
                        if (numberOfMonths != 12)
                        {
                            return;
                        }
                    }
                }

                OperationType opType = dbContext.ClientOperationTypes.Where(x => x.Id == operationTypeId).FirstOrDefault();
                // The document type is reached through Command and CommandType. If any link in
                // that chain is missing, the operation type cannot be matched to operations and
                // nothing is done.
                if (opType == null || opType.Command == null || opType.Command.CommandType == null || opType.Command.CommandType.DocumentTypeFk == null)
                {
                    return;
                }

                // Existing operations for this period are added or updated first. Only then are
                // earlier open operations of the same document type considered for closing.
                SetClientOperation(dbContext, client, fiscalYear, numberOfMonths, opType.Command.CommandType.DocumentTypeFk.Value, operationAdministratorId, overWriteOperationAdmin, closeOperationsAndCheckPointsAccordingToBusinessRules, documentPath, updateOperationCallback);

                //Try to find unclosed operations with same document type
                ClosePreviousUnclosedOperationBases(dbContext, client, opType.Command.CommandType.DocumentTypeFk.Value, endMonth, fiscalYear, operationAdministratorId, checkIfOkToCloseOperationCallback, updateOperationCallback);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The period type is picked with descending period order. When the client has no operation
        /// for this fiscal year, document type and period type, one is added and reported to the
        /// callback with null as the original. Otherwise, existing operations are only changed when
        /// overWriteOperationAdmin is set.
        /// </summary>
        private void SetClientOperation(IBureauDbContext dbContext, Person client, FiscalYear fiscalYear, int numberOfMonths, int documentTypeFk, int? operationAdministratorId, bool overWriteOperationAdmin, bool closeOperationsAndCheckPointsAccordingToBusinessRules, string documentPath, Func<Operation, Operation, bool> updateOperationCallback)
        {
            int operationPeriodTypeId = GetOperationPeriodTypeId(dbContext, numberOfMonths, documentPath, fiscalYear, true);

            List<Operation> clientExistingOperations = GetClientExistingOperations(dbContext, client, fiscalYear, numberOfMonths, documentTypeFk, operationPeriodTypeId);

            // Create operation if no operations found
            if (!clientExistingOperations.Any())
            {
                Operation newOperation = AddNewOperation(dbContext, client, fiscalYear, numberOfMonths, documentTypeFk, operationAdministratorId, closeOperationsAndCheckPointsAccordingToBusinessRules, operationPeriodTypeId);

                if (newOperation != null)
                {
                    updateOperationCallback.Invoke(null, newOperation);
                }
            }
            else if (overWriteOperationAdmin)
            {
                foreach (Operation existingOperation in clientExistingOperations)
                {
                    // The administrator counts as changed when the values differ or when only one
                    // of the two is null. Setting a null operationAdministratorId therefore clears
                    // the administrator on each matching operation.
                    if (existingOperation.AdministratorFk != operationAdministratorId || existingOperation.AdministratorFk.HasValue != operationAdministratorId.HasValue)
                    {
                        // The original copy is read before the change so the callback can compare
                        // old and new; it is read untracked so it is a separate copy of the
                        // entity.
                        Operation originalOperation = dbContext.OperationBases.OfType<Operation>().AsNoTracking().FirstOrDefault(x => x.Id == existingOperation.Id);
                        existingOperation.AdministratorFk = operationAdministratorId;
                        // Each change is saved before its callback runs, so the callback always
                        // sees the new administrator already stored.
                        dbContext.SaveChanges();

                        updateOperationCallback.Invoke(originalOperation, existingOperation);
                    }
                }
            }
        }

        /// <summary>
        /// Looks for the client's open operations of the same document type that end before
        /// endMonth, plus open templates whatever their end month, leaving out those with an
        /// OrderAsChild value and those of inactive types. Results are ordered by MonthsPerPeriod,
        /// longest first. Only operations the check callback accepts are closed and reported. A
        /// single SaveChanges at the end stores every closing together.
        /// </summary>
        private void ClosePreviousUnclosedOperationBases(IBureauDbContext dbContext, Person client, int documentTypeFk, int endMonth, FiscalYear fiscalYear, int? operationAdministratorId, Func<Operation, bool> checkIfOkToCloseOperationCallback, Func<Operation, Operation, bool> updateOperationCallback)
        {
            List<Operation> unClosedPrevOperationBases = dbContext.OperationBases
                    .OfType<Operation>()
                    .OrderByDescending(x => x.OperationType.OperationPeriodType.MonthsPerPeriod)
                    .Where(x => x.ClientFk == client.Id
                         && !x.IsClosed
                         && (x.EndMonth < endMonth || x.IsTemplate)
                         && x.OrderAsChild == null
                         && x.OperationType.IsActive
                         && x.OperationType.Command != null
                         && x.OperationType.Command.CommandType != null
                         && x.OperationType.Command.CommandType.DocumentTypeFk != null
                         && x.OperationType.Command.CommandType.DocumentTypeFk == documentTypeFk)
                    .ToList();

            foreach (Operation prevOp in unClosedPrevOperationBases)
            {
                if (checkIfOkToCloseOperationCallback.Invoke(prevOp))
                {
                    Operation originalOperation = dbContext.OperationBases.OfType<Operation>().FirstOrDefault(x => x.Id == prevOp.Id);
                    // Closing may leave a tax operation open; see CloseOperationAndCheckPoints.
                    // The update callback is still invoked for it.
                    CloseOperationAndCheckPoints(operationAdministratorId, prevOp, fiscalYear, endMonth);
                    updateOperationCallback.Invoke(originalOperation, prevOp);
                }
            }

            dbContext.SaveChanges();
        }

        /// <summary>
        /// An income tax operation is left untouched while its fiscal year is recent. If the
        /// current year is Y, a fiscal year ending in Y-2 or later stays open, and one ending in
        /// Y-3 or earlier is closed. Any other operation is always closed along with its open check
        /// points. Changes are only made on the entities; the caller saves them.
        /// </summary>
        private static void CloseOperationAndCheckPoints(int? operationAdministratorId, Operation operation, FiscalYear fiscalYear, int endMonth)
        {
            bool isTaxFile = IsTaxOperation(operation);

            //Only close a tax file if the fiscal year is more than two years back.
            if (isTaxFile && fiscalYear.EndDate.Year >= DateTime.Now.AddYears(-2).Year)
            {
                // do nothing
            }
            else
            {
                // One timestamp is shared by the operation, its template children and its check
                // points, so all closing and comment times match.
                DateTime closedOn = DateTime.Now;

                // For a template, its child operations ending before endMonth are closed first,
                // through the same method, so the tax year rule applies to each child too.
                if (operation.IsTemplate)
                {
                    foreach (Operation childOp in operation.ChildOperations.Where(x => x.EndMonth < endMonth))
                    {
                        CloseOperationAndCheckPoints(operationAdministratorId, childOp, fiscalYear, endMonth);
                    }
                }

                operation.IsClosed = true;
                operation.ClosedBy = operationAdministratorId;
                operation.ClosedOn = closedOn;
                operation.CommentedBy = operationAdministratorId;
                operation.CommentedOn = closedOn;
                // The comment comes from the resource text for closing during file import.
                operation.Comment = ResourceBureauData.Closed_In_File_Import;

                // Only check points still open are passed, so already closed ones keep their
                // original closer, time and comment.
                CloseCheckPoints(operation.CheckPoints.Where(x => !x.IsClosed).ToList(), operationAdministratorId, closedOn);
            }
            
        }

        /// <summary>
        /// Marks every given check point closed with the same administrator, timestamp and import
        /// comment. Nothing is saved here.
        /// </summary>
        private static void CloseCheckPoints(List<CheckPoint> checkPoints, int? operationAdministratorId, DateTime closedOn)
        {
            foreach (var checkPoint in checkPoints.ToList())
            {
                checkPoint.IsClosed = true;
                checkPoint.ClosedBy = operationAdministratorId;
                checkPoint.ClosedOn = closedOn;
                checkPoint.CommentedBy = operationAdministratorId;
                checkPoint.CommentedOn = closedOn;
                checkPoint.Comment = ResourceBureauData.Closed_In_File_Import;
            }
        }

        private static bool IsTaxOperation(Operation operation)
        {
            // Any missing link in the OperationType, Command, CommandType or document type chain
            // means the operation is not treated as a tax operation.
            if (operation.OperationType != null && operation.OperationType.Command != null && operation.OperationType.Command.CommandType != null && operation.OperationType.Command.CommandType.DocumentTypeFk != null)
            {
                int documentTypeId = operation.OperationType.Command.CommandType.DocumentTypeFk.Value;
                // Exactly three document types count: the Swedish, Norwegian and Danish income tax
                // returns.
                if (documentTypeId == (int)DocumentTypeEnum.SE_IncomeTaxReturn ||
                    documentTypeId == (int)DocumentTypeEnum.NO_IncomeTaxReturn ||
                    documentTypeId == (int)DocumentTypeEnum.DK_IncomeTaxReturn)
                {
                    return true;
                }
            }
            return false;
        }

        private Operation AddNewOperation(IBureauDbContext dbContext, Person client, FiscalYear fiscalYear, int numberOfMonths, int documentTypeFk, int? operationAdministratorId, bool closeOperationsAndCheckPointsAccordingToBusinessRules, int operationPeriodTypeId)
        {
            // Takes the first active operation type with the chosen period type and document type.
            // Which one is picked is not defined when several match.
            OperationType opType = dbContext.ClientOperationTypes.FirstOrDefault(x => x.IsActive
                && x.OperationPeriodTypeFk == operationPeriodTypeId
                && x.Command.CommandType.DocumentTypeFk == documentTypeFk);

            Operation newOp = this.addOperationTask.AddOperation(dbContext, client, opType, fiscalYear, operationAdministratorId);
            // The new operation is saved at once, before the callback reports it, so it has its
            // stored state when the callback sees it.
            dbContext.SaveChanges();

            return newOp;
        }

        /// <summary>
        /// Matches operations of the client in the given fiscal year that have no
        /// OperationTemplateFk, belong to an active operation type with the given document type and
        /// use exactly the given period type. The numberOfMonths argument is not used in the query.
        /// </summary>
        private static List<Operation> GetClientExistingOperations(IBureauDbContext dbContext, Person client, FiscalYear fiscalYear, int numberOfMonths, int documentTypeFk, int operationPeriodTypeId)
        {
            return dbContext.OperationBases
                .OfType<Operation>()
                .OrderByDescending(x => x.OperationType.OperationPeriodType.MonthsPerPeriod)
                .Where(x => x.ClientFk == client.Id
                     && x.OperationTemplateFk == null
                     && x.FiscalYearFk == fiscalYear.Id
                     && x.OperationType.IsActive
                     && x.OperationType.Command != null
                     && x.OperationType.Command.CommandType != null
                     && x.OperationType.Command.CommandType.DocumentTypeFk != null
                     && x.OperationType.Command.CommandType.DocumentTypeFk == documentTypeFk
                     && x.OperationType.OperationPeriodTypeFk == operationPeriodTypeId)
                .ToList<Operation>();
        }

        /// <summary>
        /// Periods of 12 months or more are capped at 12. A period equal to the fiscal year length,
        /// or a capped 12 months, maps to the culture's month type. So does any period from a file
        /// without the bks extension. Only bks files reach the search over stored period types.
        /// Cultures other than Sweden and Norway throw NotImplementedException on each path.
        /// </summary>
        private int GetOperationPeriodTypeId(IBureauDbContext dbContext, int numberOfMonths, string documentPath, FiscalYear fiscalYear, bool isOperationPeriodTypeOrderByDesc)
        {
            int localNumberOfMonths = 0;

            if (numberOfMonths >= 12)
            {
                localNumberOfMonths = 12;
            }
            else
            {
                localNumberOfMonths = numberOfMonths;
            }

            int numberOfFiscalYearMonths = OperationPeriodType.NumberOfMonths(fiscalYear.StartDate, fiscalYear.EndDate);

            // For example, a 12-month fiscal year with a 3-month period skips this branch. A
            // 12-month period, or a 3-month period in a 3-month fiscal year, returns the month
            // type here.
            if (numberOfFiscalYearMonths == localNumberOfMonths || localNumberOfMonths == 12)
            {
                if (ThreadCurrentCulturesHelper.IsSweden)
                {
                    return (int)OperationPeriodTypeEnum.SE_Month;
                }
                else if (ThreadCurrentCulturesHelper.IsNorway)
                {
                    return (int)OperationPeriodTypeEnum.NO_Month;
                }

                throw new NotImplementedException("GetOperationPeriodTypeId for culture " + ThreadCurrentCulturesHelper.CultureName);
            }

            // The file extension decides whether the period type search below is used. Every
            // non-bks file gets the month type.
            if (!CheckIfNjFileIsBokslut(documentPath))
            {
                if (ThreadCurrentCulturesHelper.IsSweden)
                {
                    return (int)OperationPeriodTypeEnum.SE_Month;
                }
                else if (ThreadCurrentCulturesHelper.IsNorway)
                {
                    return (int)OperationPeriodTypeEnum.NO_Month;
                }

                throw new NotImplementedException("CheckIfNjFileIsBokslut for culture " + ThreadCurrentCulturesHelper.CultureName);
            }

            //Följande gäller vid Bokslut BKS
            List<OperationPeriodType> operationPeriodTypeIds = new List<OperationPeriodType>();

            // The sort order decides which type wins when several divide the month count. In
            // descending order the longest fitting period is chosen; SetClientOperation always
            // asks for descending.
            if (isOperationPeriodTypeOrderByDesc)
            {
                operationPeriodTypeIds = dbContext.OperationPeriodTypes.OrderByDescending(x => x.MonthsPerPeriod).ToList();
            }
            else
            {
                operationPeriodTypeIds = dbContext.OperationPeriodTypes.OrderBy(x => x.MonthsPerPeriod).ToList();
            }

            foreach (OperationPeriodType operationPeriodType in operationPeriodTypeIds)
            {
                if (operationPeriodType.MonthsPerPeriod.HasValue)
                {
                    // A period type fits when its MonthsPerPeriod divides the month count evenly.
                    // For 6 months in descending order, a 12-month type leaves 6 and is skipped,
                    // and a 6-month type leaves 0. That type is returned if its id is one of the
                    // listed types.
                    int remainder = localNumberOfMonths % (int)operationPeriodType.MonthsPerPeriod;
                    if ((remainder == 0 && remainder == 0))
                    {
                        // Only the listed Swedish and Norwegian ids are returned. A fitting type
                        // with any other id is passed over and the search goes on.
                        if (operationPeriodType.Id == (int)OperationPeriodTypeEnum.SE_Month || operationPeriodType.Id == (int)OperationPeriodTypeEnum.NO_Month)
                        {
                            return operationPeriodType.Id;
                        }
                        else if (operationPeriodType.Id == (int)OperationPeriodTypeEnum.NO_TwoMonths)
                        {
                            return operationPeriodType.Id;
                        }
                        else if (operationPeriodType.Id == (int)OperationPeriodTypeEnum.SE_Quarter || operationPeriodType.Id == (int)OperationPeriodTypeEnum.NO_Quarter)
                        {
                            return operationPeriodType.Id;
                        }
                        else if (operationPeriodType.Id == (int)OperationPeriodTypeEnum.SE_Year || operationPeriodType.Id == (int)OperationPeriodTypeEnum.NO_Year)
                        {
                            return operationPeriodType.Id;
                        }
                        else if (operationPeriodType.Id == (int)OperationPeriodTypeEnum.SE_NoPeriod)
                        {
                            return operationPeriodType.Id;
                        }
                        else if (operationPeriodType.Id == (int)OperationPeriodTypeEnum.SE_HalfYear || operationPeriodType.Id == (int)OperationPeriodTypeEnum.NO_HalfYear)
                        {
                            return operationPeriodType.Id;
                        }
                    }
                }
            }

            // When no listed type fits, the half-year type for the culture is the fallback.
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return (int)OperationPeriodTypeEnum.SE_HalfYear;
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return (int)OperationPeriodTypeEnum.NO_HalfYear;
            }
            throw new NotImplementedException("GetOperationPeriodTypeId Return default Month for culture " + ThreadCurrentCulturesHelper.CultureName);
        }

        ///<Summary>
        /// Set document description in database for document based on client guid, description, document path and periodname
        /// </Summary>    
        /// <output>
        ///  Return true or false based on whether it has been succesful or not
        /// </output>
        public bool SetDocumentInfo(string clientGuid, string documentPath, string periodDescription, string documentDescription, string adminGuid, bool isUpdateLastOpenedDocument, int operationTypeId, string operationAdministratorGuid, bool overwriteOperationAdmin, bool closeOperationsAndCheckPointsAccordingToBusinessRules, bool isFileImport, Func<Operation, bool> checkIfOkToCloseOperationCallback, Func<Operation, Operation, bool> updateOperationCallback)
        {
            // Resolves the client, then the administrator, falling back to the first system
            // administrator when the admin guid is unknown. The period is converted without an
            // operation type, and the document record is written. For a file import, the operation
            // stage follows. The result reflects only the document step, but exceptions from the
            // operation stage or from GetParameterData reach the caller.
            int? clientFk = externalGuidService.FindFk(ExternalGuidTypeEnum.Person, clientGuid);
            if (clientFk == null)
            {
                return false;
            }

            using (IBureauDbContext dbContext = this.container.Resolve<IBureauDbContext>())
            {
                Person client = clientDbFacade.GetActiveClientById(dbContext, clientFk.GetValueOrDefault());
                int? adminId = externalGuidService.FindFk(ExternalGuidTypeEnum.Person, adminGuid);

                if (adminId == null)
                {
                    adminId = adminDbFacade.GetFirstSystemAdministrator().Id;
                }

                // A guid that resolves to a client who is not active gives a null client and a
                // false result.
                if (client != null && adminId != null)
                {
                    FiscalYear fiscalYear;
                    OperationType operationType;
                    int? operationEndMonth;

                    if (!GetParameterData(dbContext, client, null, periodDescription, out fiscalYear, out operationType, out operationEndMonth))
                    {
                        return false;
                    }

                    bool isSuccesfulSetDocumentInfo = SetDocumentInfo(client, documentPath, documentDescription, adminId.Value, operationEndMonth, isUpdateLastOpenedDocument);

                    if (isFileImport)
                    {
                        // The operation administrator stays null when its guid is empty or
                        // unknown, and that null is what a later overwrite writes onto existing
                        // operations.
                        int? operationAdministratorId = null;
                        if (!string.IsNullOrEmpty(operationAdministratorGuid))
                        {
                            operationAdministratorId = externalGuidService.FindFk(ExternalGuidTypeEnum.Person, operationAdministratorGuid);
                        }

                        // Operation type 15 is swapped for 16 when the file's comment metadata
                        // gives DocumentType "5". All other ids are passed on as given.
                        if (operationTypeId == 15 && IsSkattAndAvgiftsAnmalan(documentPath))
                        {
                            operationTypeId = 16;
                        }

                        // The fiscal year from GetParameterData is used as is. Its dates and end
                        // date feed the period type choice and the tax closing rule, so the period
                        // description must have matched a fiscal year.
                        CheckAndAddIfClientOperationIsMissing(dbContext, client, fiscalYear, operationTypeId, periodDescription, operationAdministratorId, overwriteOperationAdmin, closeOperationsAndCheckPointsAccordingToBusinessRules, documentPath, checkIfOkToCloseOperationCallback, updateOperationCallback);
                    }

                    return isSuccesfulSetDocumentInfo;
                }
            }

            return false;
        }

        private bool IsSkattAndAvgiftsAnmalan(string documentPath)
        {
            // Reads the comment metadata from the file itself. True only when a DocumentType entry
            // exists and its trimmed value is exactly "5"; a missing key gives false.
            IGetNjFileMetaData getNjFileMetaData = this.container.Resolve<IGetNjFileMetaData>();
            string cyveviaComments = null;
            Dictionary<string, string> commentsMetaData = getNjFileMetaData.ReadCommentMetaData(documentPath, false, out cyveviaComments);

            if (commentsMetaData.ContainsKey("DocumentType") && commentsMetaData["DocumentType"].Trim() == "5")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if the file is a SKATT OCH AVGIFTSANMÄLAN
        /// </summary>
        public bool CheckIfNjFileIsSkattOchAvgiftsAnmalan(string fileName)
        {
            // Looks only at the extension. After dots are removed and spaces trimmed, it must be
            // three characters long, start with p or P, and have two characters after the p that
            // int.TryParse accepts. For example, report.p12 gives p12 and 12, so true; report.pdf
            // gives df, which fails, so false.
            string ext = System.IO.Path.GetExtension(fileName);
            ext = ext.Replace(".", string.Empty).Trim();
            if (ext.Length == 3 && ext.Substring(0, 1).Equals("p", StringComparison.InvariantCultureIgnoreCase))
            {
                string oppLan = ext.Substring(1);
                int oppLanInt = 0;
                bool isOSA = int.TryParse(oppLan, out oppLanInt);
                return isOSA;
            }
            return false;
        }

        ///<Summary>
        /// Gets a list of document names based on client guid, period description/document path and fileextension
        /// </Summary>    
        /// <output>
        /// List of document names
        /// </output>
        public string[] GetDocumentNames(string fileExtension, string clientGuid, string periodDescription, string documentFullPath)
        {
            // An empty array is returned for an unknown client guid, a client who is not active,
            // an unresolved period, or an empty period with no full path.
            string[] documentList = new List<string>().ToArray();
            int? clientFk = clientFk = this.externalGuidService.FindFk(ExternalGuidTypeEnum.Person, clientGuid);
            if (clientFk == null)
            {
                return documentList;
            }

            using (IBureauDbContext dbContext = this.container.Resolve<IBureauDbContext>())
            {
                Person client = this.clientDbFacade.GetActiveClientById(clientFk.GetValueOrDefault());

                if (client != null)
                {
                    FiscalYear fiscalYear;
                    OperationType operationType;
                    int? operationEndMonth;

                    // With an empty period description, GetParameterData succeeds with a null
                    // fiscal year. The method then falls through to the folder path lookup.
                    if (!GetParameterData(dbContext, client, null, periodDescription, out fiscalYear, out operationType, out operationEndMonth))
                    {
                        return documentList;
                    }

                    // A resolved fiscal year takes precedence. Names are then looked up by client,
                    // fiscal year and period, and documentFullPath is ignored.
                    if (fiscalYear != null)
                    {
                        return GetDocumentNames(fileExtension, clientFk.GetValueOrDefault(), fiscalYear.Id, periodDescription).ToArray();
                    }
                    else if (!string.IsNullOrEmpty(documentFullPath))
                    {
                        return GetDocumentNames(fileExtension, clientFk.GetValueOrDefault(), documentFullPath).ToArray();
                    }
                }
            }

            return documentList;
        }

        /// <summary>
        /// Get document names with specified extension by client, fiscal year and period
        /// </summary>
        /// <param name="extension">Extension</param>
        /// <param name="clientFk">Client Id</param>
        /// <param name="fiscalYearFk">Fiscal year Id</param>
        /// <param name="periodDescription">Period description</param>
        /// <returns>List of document names</returns>
        public List<string> GetDocumentNames(string @extension, int clientFk, int fiscalYearFk, string periodDescription)
        {
            return this.documentFacade.GetDocumentNames(@extension, clientFk, fiscalYearFk, periodDescription);
        }

        /// <summary>
        /// Get document names with specified extension by client folder full path
        /// </summary>
        public List<string> GetDocumentNames(string @extension, int clientId, string documentFullPath)
        {
            // The full path is first reduced to the folder path relative to the document manager
            // root, the same form used for node lookups in SetDocumentInfo.
            string folderPath = GetDocumentNodePath(documentFullPath);
            return this.documentFacade.GetDocumentNamesByFolderPath(@extension, clientId, folderPath);
        }

        /// <summary>
        /// Strips a separator and the document name from the end, then the root folder and one
        /// separator from the start. The input must therefore lie under
        /// SystemManager.RootFolderPathForDocumentManager and end with the name that
        /// GetFolderNameAndPath returns.
        /// </summary>
        private string GetDocumentNodePath(string documentFullPath)
        {
            string documentFolderPath;
            string documentName = this.documentFolderFacade.GetFolderNameAndPath(documentFullPath, out documentFolderPath);
            string documentParentFolderPath = documentFolderPath.Remove(documentFolderPath.Length - (documentName.Length + 1));
            return documentParentFolderPath.Remove(0, SystemManager.RootFolderPathForDocumentManager.Length + 1);
        }

        /// <summary>
        /// Get njfile data based on extension, client and fiscal year end month
        /// </summary>
        /// <param name="context">Database context</param>
        /// <param name="fileExtension">Extension</param>
        /// <param name="ssn">Client social security number</param>
        /// <param name="clientId">Client Id</param>
        /// <param name="fiscalYearEndMonth">Fiscal year end month</param>
        /// <returns>List of documents</returns>
        public List<Document> GetNjFilesData(IBureauDbContext context, string fileExtension, string ssn, int clientId, int fiscalYearEndMonth)
        {
            // The client and end month filters are added to the database query. The file name
            // pattern is applied in memory afterwards, once the rows are loaded.
            IQueryable<Document> allDocuments = context.Documents;

            fileExtension = fileExtension.ToLower();
            // A wildcard pattern is turned into a regular expression, with dots escaped first so
            // the dots added for ? and * stay unescaped. For example, *.n? becomes .*\.n.? after
            // lowercasing.
            string regPattern = fileExtension.Replace(".", @"\.").Replace("?", ".?").Replace("*", ".*").Trim();

            // A non-zero clientId wins over the ssn filter. When neither is given, documents of
            // all clients are searched.
            if (clientId != 0)
            {
                allDocuments = allDocuments.Where(x => x.DocumentNode.Client != null && x.DocumentNode.Client.Id == clientId);
            }
            else if (!string.IsNullOrEmpty(ssn))
            {
                allDocuments = allDocuments.Where(x => x.DocumentNode.Client != null && x.DocumentNode.Client.Ssn == ssn);
            }

            // The end month filter has three forms. A value below 100 is a month alone, so 6
            // matches any end month whose last two digits are 06. A multiple of 100, such as
            // Y*100, matches every end month of year Y. Any other value, such as Y*100+6, must
            // match exactly. Zero or a negative value applies no end month filter.
            if (fiscalYearEndMonth > 0)
            {
                if (fiscalYearEndMonth < 100)
                {
                    allDocuments = allDocuments.Where(x => x.OperationEndMonth % 100 == fiscalYearEndMonth);
                }
                else if (fiscalYearEndMonth % 100 == 0)
                {
                    int year = fiscalYearEndMonth / 100;
                    allDocuments = allDocuments.Where(x => x.OperationEndMonth / 100 == year);
                }
                else
                {
                    allDocuments = allDocuments.Where(x => x.OperationEndMonth == fiscalYearEndMonth);
                }
            }

            List<Document> allDocumentsList = allDocuments.ToList();
            // Only names that pass GenericValidator against the converted pattern are kept. Name
            // matching happens after the database query, not in SQL.
            return allDocumentsList.Where(allDocument => GenericValidator.IsValid(allDocument.FileName, regPattern, false)).ToList();
        }

        private bool GetParameterData(IBureauDbContext dbContext, Person client, int? operationTypeId, string periodDescription, out FiscalYear fiscalYear, out OperationType operationType, out int? operationEndMonth)
        {
            // All outputs are reset first, so a false result or an empty period always leaves them
            // null.
            fiscalYear = null;
            operationEndMonth = null;
            operationType = null;

            // An empty period description skips the fiscal year lookup and leaves fiscalYear null
            // without failing.
            if (!string.IsNullOrEmpty(periodDescription))
            {
                DateTime? startDate = null;
                DateTime? endDate = null;

                IConvertPeriodDescriptionService convertPeriodDescriptionService = this.container.Resolve<IConvertPeriodDescriptionService>();
                convertPeriodDescriptionService.FromPeriodDescription(periodDescription, out startDate, out endDate);
                // A period the service cannot convert gives no end date, and the method returns
                // false instead of throwing.
                if (endDate == null)
                {
                    return false;
                }

                // The end month is year*100+month, so a period ending in month 3 of year Y gives
                // Y*100+3. This is the form GetNjFilesData filters on.
                operationEndMonth = endDate.Value.Year * 100 + endDate.Value.Month;

                IFiscalYearDbFacade fiscalYearFacade = this.container.Resolve<IFiscalYearDbFacade>();
                fiscalYear = fiscalYearFacade.GetMatchingFiscalYear(client.FiscalYears, endDate);

                if (fiscalYear == null)
                {
                    // A period that converts but falls in none of the client's fiscal years
                    // throws, instead of returning false. Callers using periods that may lie
                    // outside known fiscal years must handle the exception.
                    throw new Exception(string.Format(ResourceBureauData.Fiscal_Year_For_Period_X_Could_Not_Be_Found, periodDescription));
                }
            }

            // A null operationTypeId skips the lookup. An id with no matching ClientOperationType
            // gives false.
            if (operationTypeId != null)
            {
                operationType = dbContext.ClientOperationTypes.FirstOrDefault(x => x.Id == operationTypeId);
                if (operationType == null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A file counts as bks only by its extension, compared without regard to case.
        /// </summary>
        public bool CheckIfNjFileIsBokslut(string fileName)
        {
            return this.CheckIfFileHasExtension(fileName, "bks");
        }

        private bool CheckIfFileHasExtension(string fileName, string fileExtension)
        {
            // Path.GetExtension includes the dot, which is removed before comparing. For example,
            // a.BKS gives BKS and matches bks. A name with no extension gives an empty string and
            // never matches.
            string ext = Path.GetExtension(fileName);
            ext = ext.Replace(".", string.Empty).Trim();
            return ext.Equals(fileExtension, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
