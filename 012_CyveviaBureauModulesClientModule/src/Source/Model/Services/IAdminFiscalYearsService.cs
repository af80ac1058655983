/*
 * Declares the service that applies changes to a client's fiscal years. It works out which
 * operations to delete, add or move and which documents need a new end month. It then builds the
 * confirmation question into a caller's StringBuilder, asks for confirmation, and updates
 * operations and document end months. ExecuteFiscalYearChanges takes the changed year items, the
 * original years and a fiscal year facade, and returns a bool.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using System;
using System.Collections.Generic;
using System.Text;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services
{
    public interface IAdminFiscalYearsService
    {
        /// <summary>
        /// Keyed by document, so each document has at most one int entry.
        /// </summary>
        Dictionary<Document,int> DocumentsToChangeEndMonth { get; }
        List<OperationAction> OperationActions { get; }
        /// <summary>
        /// The question builder is passed in, so one StringBuilder can gather the text from this
        /// method and the document question method before it goes to
        /// ConfirmToDeleteOperationsAndDocumentsDialog.
        /// </summary>
        List<Operation> GetOperationsToDelete(FiscalYear origFiscalYear, DateTime newFiscalYearStartDate, DateTime newFiscalYearEndDate, int? operationType, bool startDateChanged, StringBuilder question);
        void ComposeDeleteOperationsQuestion(IEnumerable<Operation> operations, StringBuilder question);
        IList<AddOperationAction> GetOperationAddActions(FiscalYear origFiscalYear, DateTime newFiscalYearStartDate, DateTime newFiscalYearEndDate, int? operationType, bool startDateChanged);
        /// <summary>
        /// The returned list is built from the given actions for the pair year and nextYear, with
        /// isMovingForward giving the direction.
        /// </summary>
        IList <OperationAction> GetOperationMoveActions(bool isMovingForward, FiscalYearItem year, FiscalYearItem nextYear, IEnumerable<OperationAction> actions);
        void UpdateOperations(FiscalYear fiscalYear, bool startDateChanged);
        bool ConfirmToDeleteOperationsAndDocumentsDialog(List<Document> documentsToChangeEndMonth, List<Operation> operationsToDelete, FiscalYear orgFiscalYear, StringBuilder questionForOperationsToDelete);
        void IncludeOperationsToDelete(FiscalYear fiscalYear, List<Operation> operations, bool startDateChanged);
        void IncludeChangedDocuments(FiscalYear fiscalYear, List<Document> localDocumentsToChangeEndMonth, int newEndMonth);
        void AppendChangedDocumentsQuestion(List<Document> documentsToChangeEndMonth, FiscalYear orgFiscalYear, StringBuilder question);
        void UpdateDocumentsEndMonth();
        /// <summary>
        /// Derives the end month from the new end date as operations and documents hold it (year *
        /// 100 + month), for example a year ending 30 June 2024 gives 202406.
        /// </summary>
        int GetNewEndMonth(DateTime newEndDate);
        List<Document> GetDocumentsToChangeEndMonth(Person client, FiscalYear fiscalYear, int newEndMonth);
        /// <summary>
        /// dbContext is optional and defaults to null when omitted.
        /// </summary>
        IList<FiscalYearItem> GetYearsToChange(Person client, IBureauDbContext dbContext = null);
        bool ExecuteFiscalYearChanges(Person client, FiscalYearType clientFiscalYearType,
            IEnumerable<FiscalYearItem> changedFiscalYearItems, IEnumerable<FiscalYear> originalFiscalYears, IFiscalYearDataFacade fiscalYearDataFacade);
    }

    /// <summary>
    /// Kinds of operation action: adding or deleting on either side (After, Before), or moving.
    /// </summary>
    public enum OperationActionTypeEnum
    {
        AddAfter,
        AddBefore,
        DeleteAfter,
        DeleteBefore,
        Move
    }

    /// <summary>
    /// Which fiscal-year boundary changed: the start, the end, or both.
    /// </summary>
    public enum DatesChangedEnum
    {
        StartDateChanged,
        EndDateChanged,
        BothDatesChanged
    }
}
