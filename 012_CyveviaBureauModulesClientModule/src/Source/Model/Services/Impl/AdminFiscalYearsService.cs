using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Impl
{
    /// <summary>
    /// Carries out the changes made to a client's fiscal years in the fiscal-year administration:
    /// removed years are deleted, moved years get their new dates and new years are added, all in
    /// the context of the fiscal-year facade handed in. Saving is left to the owner of that context.
    /// The operation and document side effects of moved dates are not worked out here; the
    /// members for them say so when called.
    /// </summary>
    public class AdminFiscalYearsService : IAdminFiscalYearsService
    {
        private readonly ISetupConfigurator configurator;

        public AdminFiscalYearsService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            DocumentsToChangeEndMonth = new Dictionary<Document, int>();
            OperationActions = new List<OperationAction>();
        }

        public Dictionary<Document, int> DocumentsToChangeEndMonth { get; private set; }

        public List<OperationAction> OperationActions { get; private set; }

        public List<Operation> GetOperationsToDelete(FiscalYear origFiscalYear, DateTime newFiscalYearStartDate, DateTime newFiscalYearEndDate, int? operationType, bool startDateChanged, StringBuilder question)
        {
            throw new NotSupportedException(Metadata.AdminFiscalYearsServiceMetadata.GetOperationsToDelete);
        }

        public void ComposeDeleteOperationsQuestion(IEnumerable<Operation> operations, StringBuilder question)
        {
            throw new NotSupportedException(Metadata.AdminFiscalYearsServiceMetadata.ComposeDeleteOperationsQuestion);
        }

        public IList<AddOperationAction> GetOperationAddActions(FiscalYear origFiscalYear, DateTime newFiscalYearStartDate, DateTime newFiscalYearEndDate, int? operationType, bool startDateChanged)
        {
            throw new NotSupportedException(Metadata.AdminFiscalYearsServiceMetadata.GetOperationAddActions);
        }

        public IList<OperationAction> GetOperationMoveActions(bool isMovingForward, FiscalYearItem year, FiscalYearItem nextYear, IEnumerable<OperationAction> actions)
        {
            throw new NotSupportedException(Metadata.AdminFiscalYearsServiceMetadata.GetOperationMoveActions);
        }

        public void UpdateOperations(FiscalYear fiscalYear, bool startDateChanged)
        {
            throw new NotSupportedException(Metadata.AdminFiscalYearsServiceMetadata.UpdateOperations);
        }

        public bool ConfirmToDeleteOperationsAndDocumentsDialog(List<Document> documentsToChangeEndMonth, List<Operation> operationsToDelete, FiscalYear orgFiscalYear, StringBuilder questionForOperationsToDelete)
        {
            throw new NotSupportedException(Metadata.AdminFiscalYearsServiceMetadata.ConfirmToDeleteOperationsAndDocumentsDialog);
        }

        public void IncludeOperationsToDelete(FiscalYear fiscalYear, List<Operation> operations, bool startDateChanged)
        {
            throw new NotSupportedException(Metadata.AdminFiscalYearsServiceMetadata.IncludeOperationsToDelete);
        }

        public void IncludeChangedDocuments(FiscalYear fiscalYear, List<Document> localDocumentsToChangeEndMonth, int newEndMonth)
        {
            foreach (var document in localDocumentsToChangeEndMonth)
            {
                DocumentsToChangeEndMonth[document] = newEndMonth;
            }
        }

        public void AppendChangedDocumentsQuestion(List<Document> documentsToChangeEndMonth, FiscalYear orgFiscalYear, StringBuilder question)
        {
            throw new NotSupportedException(Metadata.AdminFiscalYearsServiceMetadata.AppendChangedDocumentsQuestion);
        }

        public void UpdateDocumentsEndMonth()
        {
            foreach (var entry in DocumentsToChangeEndMonth)
            {
                entry.Key.OperationEndMonth = entry.Value;
            }
        }

        public int GetNewEndMonth(DateTime newEndDate)
        {
            return newEndDate.Month;
        }

        public List<Document> GetDocumentsToChangeEndMonth(Person client, FiscalYear fiscalYear, int newEndMonth)
        {
            throw new NotSupportedException(Metadata.AdminFiscalYearsServiceMetadata.GetDocumentsToChangeEndMonth);
        }

        /// <summary>
        /// The client's fiscal years by start date, each with its present dates as the new ones.
        /// With a context the client's own collection is read (it may hold unsaved years); without
        /// one the stored years are read through a context of this service's own.
        /// </summary>
        public IList<FiscalYearItem> GetYearsToChange(Person client, IBureauDbContext dbContext = null)
        {
            IEnumerable<FiscalYear> years;
            if (dbContext != null)
            {
                years = client.FiscalYears.ToList();
            }
            else
            {
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    years = context.FiscalYears.Where(x => x.ClientFk == client.Id).ToList();
                }
            }
            return years
                .OrderBy(x => x.StartDate)
                .Select(x => new FiscalYearItem { OriginalFiscalYear = x, NewStartDate = x.StartDate, NewEndDate = x.EndDate })
                .ToList();
        }

        /// <summary>
        /// Original years that no item holds any more are deleted, kept years take their items'
        /// dates, and items without an original year are added as new years of the client's
        /// fiscal-year type, earliest first. Returns false when a deletion or an addition failed.
        /// </summary>
        public bool ExecuteFiscalYearChanges(Person client, FiscalYearType clientFiscalYearType,
            IEnumerable<FiscalYearItem> changedFiscalYearItems, IEnumerable<FiscalYear> originalFiscalYears, IFiscalYearDataFacade fiscalYearDataFacade)
        {
            var items = changedFiscalYearItems.OrderBy(x => x.NewStartDate).ToList();
            bool isDone = true;

            foreach (var removedYear in originalFiscalYears.Where(y => items.All(i => i.OriginalFiscalYear != y)).ToList())
            {
                isDone &= fiscalYearDataFacade.DeleteFiscalYear(client, removedYear);
            }

            foreach (var item in items.Where(i => i.OriginalFiscalYear != null))
            {
                if (item.OriginalFiscalYear.StartDate != item.NewStartDate)
                    item.OriginalFiscalYear.StartDate = item.NewStartDate;
                if (item.OriginalFiscalYear.EndDate != item.NewEndDate)
                    item.OriginalFiscalYear.EndDate = item.NewEndDate;
            }

            foreach (var item in items.Where(i => i.OriginalFiscalYear == null))
            {
                FiscalYear newFiscalYear;
                isDone &= fiscalYearDataFacade.AddFiscalYear(client, clientFiscalYearType, item.NewStartDate, item.NewEndDate, out newFiscalYear);
            }

            return isDone;
        }
    }
}
