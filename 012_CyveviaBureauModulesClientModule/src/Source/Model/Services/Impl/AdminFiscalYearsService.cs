using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Services.Operations;
using Cyvevia.Bureau.Modules.ClientModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Impl
{
    /// <summary>
    /// Carries out the changes made to a client's fiscal years in the fiscal-year administration:
    /// removed years are deleted, moved years get their new dates and new years are added, all in
    /// the context of the fiscal-year facade handed in. Saving is left to the owner of that context.
    /// A moved edge of a year also moves its operations: a template's child operation whose period
    /// (as the data layer reckons it from the old dates) lies wholly outside the new dates is
    /// deleted, and a period of the new dates that lies wholly outside the old ones and that no
    /// child holds is added to the template. After a moved start the children are numbered again
    /// by their place among the new periods; after a moved end the year-bound operations take the
    /// new end month, and so do the documents in the year's folders that held the old one (end
    /// months are year * 100 + month, as operations and documents keep them). The operations are
    /// changed in the context handed to GetYearsToChange.
    /// </summary>
    public class AdminFiscalYearsService : IAdminFiscalYearsService
    {
        private readonly ISetupConfigurator configurator;
        private readonly IOperationDbFacade operationDbFacade;
        private readonly IOperationBaseService operationBaseService;
        private readonly IDocumentFolderFacade documentFolderfacade;
        private IBureauDbContext dbContext;

        public AdminFiscalYearsService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            operationDbFacade = configurator.Resolve<IOperationDbFacade>();
            operationBaseService = configurator.Resolve<IOperationBaseService>();
            documentFolderfacade = configurator.Resolve<IDocumentFolderFacade>();
            DocumentsToChangeEndMonth = new Dictionary<Document, int>();
            OperationActions = new List<OperationAction>();
        }

        public Dictionary<Document, int> DocumentsToChangeEndMonth { get; private set; }

        public List<OperationAction> OperationActions { get; private set; }

        public List<Operation> GetOperationsToDelete(FiscalYear origFiscalYear, DateTime newFiscalYearStartDate, DateTime newFiscalYearEndDate, int? operationType, bool startDateChanged, StringBuilder question)
        {
            var operations = new List<Operation>();
            foreach (var template in GetTemplates(origFiscalYear, operationType))
            {
                foreach (var child in template.ChildOperations.OrderBy(x => x.EndMonth))
                {
                    DateTime start, end;
                    Operation.GetPeriodDates(child, child.OrderAsChild, origFiscalYear.StartDate, origFiscalYear.EndDate, out start, out end);
                    if (startDateChanged ? end < newFiscalYearStartDate : start > newFiscalYearEndDate)
                        operations.Add(child);
                }
            }
            if (operations.Any())
                ComposeDeleteOperationsQuestion(operations, question);
            return operations;
        }

        /// <summary>
        /// The heading is written once, before the first operation; each operation follows on a
        /// line of its own with its type, its name and its fiscal year.
        /// </summary>
        public void ComposeDeleteOperationsQuestion(IEnumerable<Operation> operations, StringBuilder question)
        {
            if (question.Length == 0)
                question.AppendLine(ResourcesClientModule.Operations_And_Checkpoints_Will_Be_Removed + ":");
            foreach (var operation in operations)
            {
                question.AppendLine(string.Format("{0} {1} ({2})", operation.OperationType.Name, operation.GetName(operation.FiscalYear), operation.FiscalYear.Name));
            }
        }

        public IList<AddOperationAction> GetOperationAddActions(FiscalYear origFiscalYear, DateTime newFiscalYearStartDate, DateTime newFiscalYearEndDate, int? operationType, bool startDateChanged)
        {
            var actions = new List<AddOperationAction>();
            foreach (var template in GetTemplates(origFiscalYear, operationType))
            {
                var endMonths = GetPeriodEndMonths(template.OperationType, newFiscalYearStartDate, newFiscalYearEndDate);
                for (int i = 0; i < endMonths.Count; i++)
                {
                    DateTime start, end;
                    Operation.GetPeriodDates(new Operation { OperationType = template.OperationType, EndMonth = endMonths[i] }, i + 1,
                        newFiscalYearStartDate, newFiscalYearEndDate, out start, out end);
                    bool outsideOldDates = startDateChanged ? end < origFiscalYear.StartDate : start > origFiscalYear.EndDate;
                    if (outsideOldDates && template.ChildOperations.All(x => x.EndMonth != endMonths[i]))
                    {
                        actions.Add(new AddOperationAction
                        {
                            ActionTypeEnum = startDateChanged ? OperationActionTypeEnum.AddBefore : OperationActionTypeEnum.AddAfter,
                            DatesChanged = GetDatesChanged(startDateChanged),
                            FiscalYear = origFiscalYear,
                            OperationType = template.OperationType,
                            OrderAsChild = i + 1,
                            OperationTemplate = template
                        });
                    }
                }
            }
            return actions;
        }

        /// <summary>
        /// Years moved forward (later dates, as the move dialog's IsMoveForward): the operations
        /// that nextYear deletes before its new start and that year adds again after its new end
        /// (same type and end month) are moved to year instead; moved backward, those year deletes
        /// after its end and nextYear adds before its start are moved to nextYear. The other
        /// actions are returned as they are.
        /// </summary>
        public IList<OperationAction> GetOperationMoveActions(bool isMovingForward, FiscalYearItem year, FiscalYearItem nextYear, IEnumerable<OperationAction> actions)
        {
            var from = isMovingForward ? nextYear : year;
            var to = isMovingForward ? year : nextYear;
            var result = actions.ToList();
            var additions = result.OfType<AddOperationAction>()
                .Where(x => x.FiscalYear == to.OriginalFiscalYear && x.ActionTypeEnum == (isMovingForward ? OperationActionTypeEnum.AddAfter : OperationActionTypeEnum.AddBefore))
                .ToList();
            var moved = new List<Operation>();
            foreach (var deletion in result.OfType<DeleteOperationAction>()
                .Where(x => x.FiscalYear == from.OriginalFiscalYear && x.ActionTypeEnum == (isMovingForward ? OperationActionTypeEnum.DeleteBefore : OperationActionTypeEnum.DeleteAfter)).ToList())
            {
                foreach (var operation in deletion.Operations.ToList())
                {
                    var addition = additions.FirstOrDefault(x => x.OperationType.Id == operation.OperationTypeFk
                        && GetPeriodEndMonths(x.OperationType, to.NewStartDate, to.NewEndDate)[x.OrderAsChild.Value - 1] == operation.EndMonth);
                    if (addition == null)
                        continue;
                    additions.Remove(addition);
                    result.Remove(addition);
                    deletion.Operations.Remove(operation);
                    moved.Add(operation);
                }
            }
            if (moved.Any())
                result.Add(GetMoveOperationAction(from.OriginalFiscalYear, to.OriginalFiscalYear, moved, isMovingForward));
            return result;
        }

        /// <summary>
        /// Carries out the actions gathered for the moved edge of fiscalYear, which already holds
        /// its new dates: deletions, moves to another year's template of the same type and
        /// additions; the children are numbered again after a moved start, and the year-bound
        /// operations take the new end month after a moved end.
        /// </summary>
        public void UpdateOperations(FiscalYear fiscalYear, bool startDateChanged)
        {
            var actions = OperationActions.Where(x => x.FiscalYear == fiscalYear && x.DatesChanged == GetDatesChanged(startDateChanged)).ToList();
            foreach (var deletion in actions.OfType<DeleteOperationAction>())
            {
                foreach (var operation in deletion.Operations)
                    operationDbFacade.DeleteOperationBase(dbContext, operation.Client, operation, fiscalYear);
            }
            foreach (var move in actions.OfType<MoveOperationAction>())
            {
                foreach (var operation in move.Operations)
                {
                    var endMonths = GetPeriodEndMonths(operation.OperationType, move.ToFiscalYear.StartDate, move.ToFiscalYear.EndDate);
                    operation.OperationTemplate = move.ToFiscalYear.Operations.FirstOrDefault(x => x.IsTemplate && x.OperationTypeFk == operation.OperationTypeFk);
                    operation.FiscalYear = move.ToFiscalYear;
                    operation.OrderAsChild = endMonths.IndexOf(operation.EndMonth ?? 0) + 1;
                }
            }
            if (startDateChanged)
            {
                foreach (var template in GetTemplates(fiscalYear, null))
                {
                    var endMonths = GetPeriodEndMonths(template.OperationType, fiscalYear.StartDate, fiscalYear.EndDate);
                    foreach (var child in template.ChildOperations.Where(x => x.EndMonth.HasValue && endMonths.Contains(x.EndMonth.Value)))
                        child.OrderAsChild = endMonths.IndexOf(child.EndMonth.Value) + 1;
                }
            }
            else
            {
                foreach (var operation in fiscalYear.Operations.Where(x => !x.IsTemplate && x.OperationTemplate == null).ToList())
                    operation.EndMonth = fiscalYear.GetEndMonthFromDate();
            }
            foreach (var addition in actions.OfType<AddOperationAction>())
            {
                var template = addition.OperationTemplate;
                var endMonth = GetPeriodEndMonths(addition.OperationType, fiscalYear.StartDate, fiscalYear.EndDate)[addition.OrderAsChild.Value - 1];
                operationDbFacade.AddChildOperation(dbContext, template.Client, addition.OperationType, fiscalYear, addition.OrderAsChild, template, template.AdministratorFk, endMonth);
            }
        }

        /// <summary>
        /// Asks with the framework's OK/Cancel message; the question holds the operations already
        /// composed and the documents appended to them.
        /// </summary>
        public bool ConfirmToDeleteOperationsAndDocumentsDialog(List<Document> documentsToChangeEndMonth, List<Operation> operationsToDelete, FiscalYear orgFiscalYear, StringBuilder questionForOperationsToDelete)
        {
            var question = new StringBuilder(questionForOperationsToDelete.ToString());
            if (documentsToChangeEndMonth.Any())
                AppendChangedDocumentsQuestion(documentsToChangeEndMonth, orgFiscalYear, question);
            return DialogProvider.MessageBox.OkCancel.UserPressedOk(question.ToString(), ResourcesClientModule.Administering_FiscalYear,
                DialogProvider.MessageBox.OkCancelDialogResult.Cancel, DialogServiceIconEnum.Questionmark);
        }

        public void IncludeOperationsToDelete(FiscalYear fiscalYear, List<Operation> operations, bool startDateChanged)
        {
            if (operations.Any())
                OperationActions.Add(GetDeleteOperationAction(fiscalYear, operations, startDateChanged));
        }

        public void IncludeChangedDocuments(FiscalYear fiscalYear, List<Document> localDocumentsToChangeEndMonth, int newEndMonth)
        {
            foreach (var document in localDocumentsToChangeEndMonth)
            {
                DocumentsToChangeEndMonth[document] = newEndMonth;
            }
        }

        /// <summary>
        /// The documents are listed by file name under the fiscal year of their folder
        /// (orgFiscalYear for a folder that names none).
        /// </summary>
        public void AppendChangedDocumentsQuestion(List<Document> documentsToChangeEndMonth, FiscalYear orgFiscalYear, StringBuilder question)
        {
            foreach (var group in documentsToChangeEndMonth.GroupBy(x => x.DocumentNode.FiscalYear ?? orgFiscalYear))
            {
                if (question.Length > 0)
                    question.AppendLine();
                question.AppendLine(string.Format("{0} ({1}):", ResourcesClientModule.Period_For_Following_Documents_Will_Be_Adjusted, group.Key.Name));
                foreach (var document in group)
                    question.AppendLine(document.FileName);
            }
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
            return newEndDate.Year * 100 + newEndDate.Month;
        }

        /// <summary>
        /// The client's documents in the folders of fiscalYear (which still holds its old dates)
        /// that hold the year's old end month; none when the end month stays.
        /// </summary>
        public List<Document> GetDocumentsToChangeEndMonth(Person client, FiscalYear fiscalYear, int newEndMonth)
        {
            int oldEndMonth = fiscalYear.GetEndMonthFromDate();
            if (oldEndMonth == newEndMonth)
                return new List<Document>();
            return fiscalYear.DocumentNode.Where(x => x.ClientFk == client.Id)
                .SelectMany(x => x.Documents)
                .Where(x => x.OperationEndMonth == oldEndMonth)
                .ToList();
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
                this.dbContext = dbContext;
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
        /// Original years that no item holds any more are deleted with their folders, kept years
        /// take their items' dates (and then their operations the actions gathered for the moved
        /// edges, so that an operation moved to another year finds its new dates), items without an
        /// original year are added as new years of the client's fiscal-year type, earliest first,
        /// and the gathered documents take their new end month. Returns false when a deletion or
        /// an addition failed.
        /// </summary>
        public bool ExecuteFiscalYearChanges(Person client, FiscalYearType clientFiscalYearType,
            IEnumerable<FiscalYearItem> changedFiscalYearItems, IEnumerable<FiscalYear> originalFiscalYears, IFiscalYearDataFacade fiscalYearDataFacade)
        {
            var items = changedFiscalYearItems.OrderBy(x => x.NewStartDate).ToList();
            bool isDone = true;

            foreach (var removedYear in originalFiscalYears.Where(y => items.All(i => i.OriginalFiscalYear != y)).ToList())
            {
                DeleteFiscalYearDocumentNode(removedYear);
                isDone &= fiscalYearDataFacade.DeleteFiscalYear(client, removedYear);
            }

            var keptItems = items.Where(i => i.OriginalFiscalYear != null).Select(i => new
            {
                Item = i,
                StartDateChanged = i.OriginalFiscalYear.StartDate != i.NewStartDate,
                EndDateChanged = i.OriginalFiscalYear.EndDate != i.NewEndDate
            }).ToList();
            foreach (var kept in keptItems)
            {
                if (kept.StartDateChanged)
                    kept.Item.OriginalFiscalYear.StartDate = kept.Item.NewStartDate;
                if (kept.EndDateChanged)
                    kept.Item.OriginalFiscalYear.EndDate = kept.Item.NewEndDate;
            }
            foreach (var kept in keptItems)
            {
                if (kept.StartDateChanged)
                    UpdateOperations(kept.Item.OriginalFiscalYear, true);
                if (kept.EndDateChanged)
                    UpdateOperations(kept.Item.OriginalFiscalYear, false);
            }
            UpdateDocumentsEndMonth();

            foreach (var item in items.Where(i => i.OriginalFiscalYear == null))
            {
                FiscalYear newFiscalYear;
                isDone &= fiscalYearDataFacade.AddFiscalYear(client, clientFiscalYearType, item.NewStartDate, item.NewEndDate, out newFiscalYear);
            }

            return isDone;
        }

        /// <summary>
        /// The year's folders leave the context of GetYearsToChange with it: each of its nodes that
        /// lies in none of the others goes with all its sub folders. The dialog removes no year
        /// whose folders hold files; the empty folders on disk stay, as the context is saved by
        /// its owner.
        /// </summary>
        private void DeleteFiscalYearDocumentNode(FiscalYear fiscalYear)
        {
            var nodes = fiscalYear.DocumentNode.ToList();
            foreach (var node in nodes.Where(x => nodes.All(y => y.Id != x.ParentNodeFk)))
                documentFolderfacade.DeleteDocumentNode(dbContext, node.Id, false);
        }

        private static IEnumerable<Operation> GetTemplates(FiscalYear fiscalYear, int? operationType)
        {
            return fiscalYear.Operations.Where(x => x.IsTemplate && (operationType == null || x.OperationTypeFk == operationType)).ToList();
        }

        private static DatesChangedEnum GetDatesChanged(bool startDateChanged)
        {
            return startDateChanged ? DatesChangedEnum.StartDateChanged : DatesChangedEnum.EndDateChanged;
        }

        /// <summary>
        /// The end months of the periods of operationType between the dates, as AddOperationTask
        /// makes a template's children: week signatures for week types, year * 100 + month else.
        /// </summary>
        private List<int> GetPeriodEndMonths(OperationType operationType, DateTime startDate, DateTime endDate)
        {
            var periodType = operationType.OperationPeriodType;
            switch (periodType.WeekBasedPeriodType)
            {
                case WeekSubTypeEnum.All:
                    return operationBaseService.GetOperationWeeks(startDate, endDate);
                case WeekSubTypeEnum.Even:
                    return operationBaseService.GetOperationWeeks(startDate, endDate).Where(x => x % 2 == 0).ToList();
                case WeekSubTypeEnum.Odd:
                    return operationBaseService.GetOperationWeeks(startDate, endDate).Where(x => x % 2 != 0).ToList();
                default:
                    return operationBaseService.GetOperationEndMonths(periodType.MonthsPerPeriod.Value, operationType.IsCalenderPeriodic, startDate, endDate);
            }
        }

        private static DeleteOperationAction GetDeleteOperationAction(FiscalYear fiscalYear, List<Operation> operations, bool startDateChanged)
        {
            return new DeleteOperationAction
            {
                ActionTypeEnum = startDateChanged ? OperationActionTypeEnum.DeleteBefore : OperationActionTypeEnum.DeleteAfter,
                DatesChanged = GetDatesChanged(startDateChanged),
                FiscalYear = fiscalYear,
                Operations = operations.ToList()
            };
        }

        private static MoveOperationAction GetMoveOperationAction(FiscalYear fromFiscalYear, FiscalYear toFiscalYear, List<Operation> operations, bool startDateChanged)
        {
            return new MoveOperationAction
            {
                ActionTypeEnum = OperationActionTypeEnum.Move,
                DatesChanged = GetDatesChanged(startDateChanged),
                FiscalYear = fromFiscalYear,
                ToFiscalYear = toFiscalYear,
                Operations = operations
            };
        }
    }
}
