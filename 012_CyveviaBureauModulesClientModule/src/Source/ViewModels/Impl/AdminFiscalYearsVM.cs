using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.Documents;
using Cyvevia.Bureau.Data.Services.Operations.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services;
using Cyvevia.Bureau.Modules.ClientModule.Source.Views;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// Dialog for administering a client's fiscal years: the years are rows in start-date order, a
    /// new year can be added after the last and a previous one before the first, the first or last
    /// year can be removed (not while its folders hold files; its folders go with it), and the
    /// end dates can be moved (the next year then starts the day after), or all years with the
    /// move dialog. OK asks before the operations outside a moved year are deleted and its
    /// documents take the new end month; years moved with the dialog take their operations
    /// along instead. Nothing is changed until ExecuteChanges is called after OK; the
    /// changes, with those side effects, then stand in DataContext, which its owner saves.
    /// </summary>
    public class AdminFiscalYearsVM : ViewModelBase, IAdminFiscalYearsVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAdminFiscalYearsService fyService;
        private readonly IDocumentFolderFacade documentFolderfacade;
        private IBureauDbContext dbContext;
        private Person client;
        private FiscalYearType clientFiscalYearType;
        private FiscalYear currentFiscalYear;
        private List<FiscalYear> originalFiscalYears = new List<FiscalYear>();
        private IFiscalYearDataFacade fiscalYearDataFacade;
        private List<Document> localDocumentsToChangeEndMonth;
        private StringBuilder localQuestionForOperationsToDelete;
        private bool? isMoveForward;

        public AdminFiscalYearsVM(ISetupConfigurator configurator, IAdminFiscalYearsService fyService)
        {
            this.configurator = configurator;
            this.fyService = fyService;
            documentFolderfacade = configurator.Resolve<IDocumentFolderFacade>();
            HeaderTextB = configurator.Create<string>();
            StartDateErrorMessageB = configurator.Create<string>();
            EndDateErrorMessageB = configurator.Create<string>();
            FiscalYearRowsB = configurator.CreateCollection<AdminFiscalYearRowVM>();
            AddNewYearCommand = configurator.CreateCommand(AddNewYearExecute, AddNewYearCanExecute);
            AddPreviousYearCommand = configurator.CreateCommand(AddPreviousYearExecute, AddPreviousYearCanExecute);
            MoveYearsCommand = configurator.CreateCommand(MoveYearsExecute, MoveYearsCanExecute);
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
        }

        #region Properties

        public IBureauDbContext DataContext
        {
            get
            {
                if (dbContext == null)
                {
                    dbContext = configurator.Resolve<IBureauDbContext>();
                }
                return dbContext;
            }
            set { dbContext = value; }
        }

        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                Initialize();
                RaisePropertyChanged("Client");
            }
        }

        /// <summary>
        /// Today's fiscal year, as the caller found it; it cannot be removed.
        /// </summary>
        public FiscalYear CurrentFiscalYear
        {
            get { return currentFiscalYear; }
            set
            {
                currentFiscalYear = value;
                RefreshDeleteButtonsAndChangeableDates();
                RaisePropertyChanged("CurrentFiscalYear");
            }
        }

        public FiscalYearType ClientFiscalYearType
        {
            get { return clientFiscalYearType; }
        }

        public IBoundProperty<string> HeaderTextB { get; set; }
        public IBoundProperty<string> StartDateErrorMessageB { get; set; }
        public IBoundProperty<string> EndDateErrorMessageB { get; set; }
        public IBoundCollection<AdminFiscalYearRowVM> FiscalYearRowsB { get; private set; }

        public bool OkClicked { get; set; }

        public string AddNewYearButtonText
        {
            get
            {
                DateTime start, end;
                return GetFutureStartAndEndDates(out start, out end)
                    ? string.Format("{0} {1:yyyy-MM-dd} - {2:yyyy-MM-dd}", ResourcesClientModule.Add_FiscalYear, start, end)
                    : ResourcesClientModule.Add_FiscalYear;
            }
        }

        public string AddPreviousYearButtonText
        {
            get
            {
                DateTime start;
                return GetStartDateForPreviousYear(out start)
                    ? string.Format("{0} {1:yyyy-MM-dd} - {2:yyyy-MM-dd}", ResourcesClientModule.Add_FiscalYear, start, FiscalYearRowsB.Value.First().StartDate.AddDays(-1))
                    : ResourcesClientModule.Add_FiscalYear;
            }
        }

        public ICommand AddNewYearCommand { get; set; }
        public ICommand AddPreviousYearCommand { get; set; }
        public ICommand MoveYearsCommand { get; set; }
        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        #endregion

        #region Rows

        private void Initialize()
        {
            FiscalYearRowsB.Value.Clear();
            originalFiscalYears = new List<FiscalYear>();
            clientFiscalYearType = null;
            isMoveForward = null;
            if (client != null)
            {
                clientFiscalYearType = client.FiscalYearType ?? DataContext.FiscalYearTypes.SingleOrDefault(x => x.Id == client.FiscalYearTypeFk);
                originalFiscalYears = client.FiscalYears.ToList();
                foreach (var item in fyService.GetYearsToChange(client, DataContext))
                {
                    AddFiscalYearRow(item.OriginalFiscalYear, FiscalYearRowsB.Value.Count);
                }
            }
            RefreshDeleteButtonsAndChangeableDates();
            AreDatesOk();
        }

        private void AddFiscalYearRow(FiscalYear fiscalYear, int index)
        {
            var row = new AdminFiscalYearRowVM(configurator) { FiscalYear = fiscalYear };
            row.GetValidStartDateCallback = row_GetValidStartDate;
            row.GetValidEndDateCallback = row_GetValidEndDate;
            row.ProcessNewStartDateCallback = row_ProcessNewStartDate;
            row.ProcessNewEndDateCallback = row_ProcessNewEndDate;
            row.RemoveEvent += row_RemoveEvent;
            FiscalYearRowsB.Value.Insert(index, row);
        }

        /// <summary>
        /// Only the first and the last year can be removed, and never today's year; only the first
        /// year's start can be moved, the other starts follow the end of the year before.
        /// </summary>
        private void RefreshDeleteButtonsAndChangeableDates()
        {
            var rows = FiscalYearRowsB.Value;
            for (int i = 0; i < rows.Count; i++)
            {
                rows[i].IsRemoveButtonVisibleB.Value = (i == 0 || i == rows.Count - 1) && rows[i].FiscalYear != currentFiscalYear;
                rows[i].IsStartDateEditableB.Value = i == 0;
                rows[i].IsEndDateEditableB.Value = true;
            }
            RaisePropertyChanged("AddNewYearButtonText");
            RaisePropertyChanged("AddPreviousYearButtonText");
        }

        private void row_RemoveEvent(object sender, EventArgs e)
        {
            var row = (AdminFiscalYearRowVM)sender;
            if (!CanRemoveYearFolders(row.FiscalYear))
                return;
            row.RemoveEvent -= row_RemoveEvent;
            FiscalYearRowsB.Value.Remove(row);
            RefreshDeleteButtonsAndChangeableDates();
            AreDatesOk();
        }

        /// <summary>
        /// A stored year goes with its folders, so it stays while they hold documents or files
        /// that no document names (the folder facade shows those to be removed first).
        /// </summary>
        private bool CanRemoveYearFolders(FiscalYear fiscalYear)
        {
            bool hasOrphanedFiles;
            if (fiscalYear.Id <= 0 || !originalFiscalYears.Contains(fiscalYear))
                return true;
            if (documentFolderfacade.CheckIfFiscalYearHasDocuments(client.Id, fiscalYear.Id, out hasOrphanedFiles))
            {
                MessageBox.Ok.Show(ResourcesClientModule.There_Are_Files_In_This_FiscalYear_Therefore_It_Can_Not_Removed,
                    ResourcesClientModule.Administering_FiscalYear, DialogServiceIconEnum.Warning, false);
                return false;
            }
            return !hasOrphanedFiles;
        }

        private DateTime row_GetValidStartDate(DateTime date, IAdminFiscalYearRowVM row)
        {
            return date.Date;
        }

        private DateTime row_GetValidEndDate(DateTime date, IAdminFiscalYearRowVM row)
        {
            return date.Date;
        }

        private bool row_ProcessNewStartDate(DateTime date, FiscalYear fiscalYear)
        {
            FiscalYearRowsB.Value.First(x => x.FiscalYear == fiscalYear).SetStartDate(date);
            RefreshDeleteButtonsAndChangeableDates();
            AreDatesOk();
            return true;
        }

        /// <summary>
        /// The next year starts the day after the new end; an end that would leave the next year
        /// no day of its own is refused.
        /// </summary>
        private bool row_ProcessNewEndDate(DateTime date, FiscalYear fiscalYear)
        {
            var rows = FiscalYearRowsB.Value;
            var row = rows.First(x => x.FiscalYear == fiscalYear);
            var next = rows.SkipWhile(x => x != row).Skip(1).FirstOrDefault();
            if (next != null && date >= next.EndDate)
                return false;

            row.SetEndDate(date);
            if (next != null)
                next.SetStartDate(date.AddDays(1));
            RefreshDeleteButtonsAndChangeableDates();
            AreDatesOk();
            return true;
        }

        private void row_ProcessMovedDates(IEnumerable<FiscalYearItem> changes)
        {
            foreach (var change in changes)
            {
                var row = FiscalYearRowsB.Value.FirstOrDefault(x => x.FiscalYear == change.OriginalFiscalYear);
                if (row == null)
                    continue;
                row.SetStartDate(change.NewStartDate);
                row.SetEndDate(change.NewEndDate);
            }
            RefreshDeleteButtonsAndChangeableDates();
            AreDatesOk();
        }

        #endregion

        #region Dates

        /// <summary>
        /// The year of the client's fiscal-year type that holds date.
        /// </summary>
        private void GetTypeYearHolding(DateTime date, out DateTime start, out DateTime end)
        {
            clientFiscalYearType.GetDates(date.Year, out start, out end);
            if (start > date)
                clientFiscalYearType.GetDates(date.Year - 1, out start, out end);
        }

        /// <summary>
        /// The year after the last one: from the day after its end to the end of the fiscal-year
        /// type's year holding that day. Without years, the type's year holding today.
        /// </summary>
        private bool GetFutureStartAndEndDates(out DateTime start, out DateTime end)
        {
            start = end = DateTime.MinValue;
            if (clientFiscalYearType == null)
                return false;

            var last = FiscalYearRowsB.Value.LastOrDefault();
            if (last == null)
            {
                GetTypeYearHolding(DateTime.Today, out start, out end);
                return true;
            }
            DateTime typeStart;
            GetTypeYearHolding(last.EndDate.AddDays(1), out typeStart, out end);
            start = last.EndDate.AddDays(1);
            return true;
        }

        /// <summary>
        /// The year before the first one ends the day before the first starts and begins where the
        /// fiscal-year type's year holding that day begins.
        /// </summary>
        private bool GetStartDateForPreviousYear(out DateTime start)
        {
            start = DateTime.MinValue;
            var first = FiscalYearRowsB.Value.FirstOrDefault();
            if (clientFiscalYearType == null || first == null)
                return false;

            DateTime typeEnd;
            GetTypeYearHolding(first.StartDate.AddDays(-1), out start, out typeEnd);
            return true;
        }

        /// <summary>
        /// Checks every row: the end may not lie before the start, a new or moved year must span 6
        /// to 18 months (as when years are moved), and each year must start the day after the year
        /// before ends.
        /// The first message found is also shown for the whole dialog.
        /// </summary>
        private bool AreDatesOk()
        {
            ClearStartDateErrorMessage();
            ClearEndDateErrorMessage();
            AdminFiscalYearRowVM previous = null;
            foreach (var row in FiscalYearRowsB.Value)
            {
                row.StartDateErrorMessage = null;
                row.EndDateErrorMessage = null;
                if (previous != null && row.StartDate != previous.EndDate.AddDays(1))
                    SetStartDateErrorMessage(row, ResourcesClientModule.Wrong_Date);

                if (row.EndDate < row.StartDate)
                    SetEndDateErrorMessage(row, ResourcesClientModule.Enddate_Can_Not_Be_Earlier_Than_Startdate);
                else if (IsNewOrMoved(row))
                {
                    int months = DateTimeHelper.GetNumberOfMonths(row.StartDate, row.EndDate);
                    if (months < 6 || months > 18)
                        SetEndDateErrorMessage(row, string.Format(ResourcesClientModule.Your_Choice_Means_The_FiscalYear_Breaks_Months_Rule,
                            row.Name, row.StartDate, row.EndDate, months));
                }
                previous = row;
            }
            return string.IsNullOrEmpty(StartDateErrorMessageB.Value) && string.IsNullOrEmpty(EndDateErrorMessageB.Value);
        }

        private bool IsNewOrMoved(AdminFiscalYearRowVM row)
        {
            return !originalFiscalYears.Contains(row.FiscalYear)
                || row.StartDate != row.FiscalYear.StartDate || row.EndDate != row.FiscalYear.EndDate;
        }

        private void SetStartDateErrorMessage(AdminFiscalYearRowVM row, string message)
        {
            row.StartDateErrorMessage = message;
            if (string.IsNullOrEmpty(StartDateErrorMessageB.Value))
                StartDateErrorMessageB.Value = message;
        }

        private void SetEndDateErrorMessage(AdminFiscalYearRowVM row, string message)
        {
            row.EndDateErrorMessage = message;
            if (string.IsNullOrEmpty(EndDateErrorMessageB.Value))
                EndDateErrorMessageB.Value = message;
        }

        private void ClearStartDateErrorMessage()
        {
            StartDateErrorMessageB.Value = string.Empty;
        }

        private void ClearEndDateErrorMessage()
        {
            EndDateErrorMessageB.Value = string.Empty;
        }

        #endregion

        #region Commands

        private bool AddNewYearCanExecute()
        {
            return client != null && clientFiscalYearType != null;
        }

        private void AddNewYearExecute()
        {
            DateTime start, end;
            if (!GetFutureStartAndEndDates(out start, out end))
                return;
            AddFiscalYearRow(new FiscalYear { StartDate = start, EndDate = end }, FiscalYearRowsB.Value.Count);
            RefreshDeleteButtonsAndChangeableDates();
            AreDatesOk();
        }

        private bool AddPreviousYearCanExecute()
        {
            return client != null && clientFiscalYearType != null && FiscalYearRowsB.Value.Any();
        }

        private void AddPreviousYearExecute()
        {
            DateTime start;
            if (!GetStartDateForPreviousYear(out start))
                return;
            AddFiscalYearRow(new FiscalYear { StartDate = start, EndDate = FiscalYearRowsB.Value.First().StartDate.AddDays(-1) }, 0);
            RefreshDeleteButtonsAndChangeableDates();
            AreDatesOk();
        }

        private bool MoveYearsCanExecute()
        {
            return client != null && FiscalYearRowsB.Value.Any(x => originalFiscalYears.Contains(x.FiscalYear));
        }

        /// <summary>
        /// The move dialog works on the client's stored years; the dates it answers with OK are
        /// taken over by their rows, and its direction moves the operations on OK.
        /// </summary>
        private void MoveYearsExecute()
        {
            var moveFiscalYearsVM = configurator.Resolve<IMoveFiscalYearsVM>();
            moveFiscalYearsVM.DataContext = DataContext;
            moveFiscalYearsVM.Client = client;
            ShowMoveFiscalYearsDialog(moveFiscalYearsVM);
            if (moveFiscalYearsVM.FiscalYearsChanges != null)
            {
                isMoveForward = moveFiscalYearsVM.IsMoveForward;
                row_ProcessMovedDates(moveFiscalYearsVM.FiscalYearsChanges);
            }
        }

        private static void ShowMoveFiscalYearsDialog(IMoveFiscalYearsVM moveFiscalYearsVM)
        {
            ShowDialogDefault.ShowDialog<MoveFiscalYearsView>(moveFiscalYearsVM, new DialogOptions { AllowResize = false });
        }

        private bool OKCommandCanExecute()
        {
            return client != null && string.IsNullOrEmpty(StartDateErrorMessageB.Value) && string.IsNullOrEmpty(EndDateErrorMessageB.Value);
        }

        /// <summary>
        /// A declined confirmation of the operation and document changes keeps the dialog open
        /// with nothing changed.
        /// </summary>
        private void OKCommandExecute()
        {
            if (client == null || !AreDatesOk() || !ConfirmOperationsAndDocuments())
                return;
            OkClicked = true;
            CloseWindow();
        }

        /// <summary>
        /// For each moved year the service finds the operations outside its new dates, the ones to
        /// add and the documents whose end month changes; after the move dialog, the operations
        /// that one year of a pair gives up and the other takes in are moved between them instead.
        /// The user is asked once about the operations still deleted and the documents, and only
        /// an agreement leaves them with the service for ExecuteChanges.
        /// </summary>
        private bool ConfirmOperationsAndDocuments()
        {
            localQuestionForOperationsToDelete = new StringBuilder();
            localDocumentsToChangeEndMonth = new List<Document>();
            fyService.OperationActions.Clear();
            fyService.DocumentsToChangeEndMonth.Clear();
            var items = GetFiscalYearItems();
            var movedItems = items.Where(x => x.OriginalFiscalYear != null
                && (x.OriginalFiscalYear.StartDate != x.NewStartDate || x.OriginalFiscalYear.EndDate != x.NewEndDate)).ToList();
            foreach (var item in movedItems)
            {
                var year = item.OriginalFiscalYear;
                foreach (bool startDateChanged in new[] { true, false })
                {
                    if (startDateChanged ? year.StartDate == item.NewStartDate : year.EndDate == item.NewEndDate)
                        continue;
                    var operations = fyService.GetOperationsToDelete(year, item.NewStartDate, item.NewEndDate, null, startDateChanged, new StringBuilder());
                    fyService.IncludeOperationsToDelete(year, operations, startDateChanged);
                    fyService.OperationActions.AddRange(fyService.GetOperationAddActions(year, item.NewStartDate, item.NewEndDate, null, startDateChanged));
                }
                int newEndMonth = fyService.GetNewEndMonth(item.NewEndDate);
                var documents = fyService.GetDocumentsToChangeEndMonth(client, year, newEndMonth);
                localDocumentsToChangeEndMonth.AddRange(documents);
                fyService.IncludeChangedDocuments(year, documents, newEndMonth);
            }
            for (int i = 1; isMoveForward.HasValue && i < items.Count; i++)
            {
                if (items[i - 1].OriginalFiscalYear == null || items[i].OriginalFiscalYear == null)
                    continue;
                var actions = fyService.GetOperationMoveActions(isMoveForward.Value, items[i - 1], items[i], fyService.OperationActions);
                fyService.OperationActions.Clear();
                fyService.OperationActions.AddRange(actions);
            }

            var operationsToDelete = fyService.OperationActions.OfType<DeleteOperationAction>().SelectMany(x => x.Operations).ToList();
            if (operationsToDelete.Any())
                fyService.ComposeDeleteOperationsQuestion(operationsToDelete, localQuestionForOperationsToDelete);
            if ((operationsToDelete.Any() || localDocumentsToChangeEndMonth.Any())
                && !fyService.ConfirmToDeleteOperationsAndDocumentsDialog(localDocumentsToChangeEndMonth, operationsToDelete,
                    movedItems.First().OriginalFiscalYear, localQuestionForOperationsToDelete))
            {
                fyService.OperationActions.Clear();
                fyService.DocumentsToChangeEndMonth.Clear();
                return false;
            }
            return true;
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }

        private void CloseWindow()
        {
            if (CloseRequest != null)
                CloseRequest(this, new EventArgs());
        }

        #endregion

        /// <summary>
        /// Carries the rows over to the client's fiscal years in DataContext: removed years are
        /// deleted with their folders, moved dates set and new years added (with the client's
        /// fiscal-year type); the tax periods follow moved dates. Returns whether every change was
        /// carried out.
        /// </summary>
        public bool ExecuteChanges()
        {
            if (client == null)
                return false;

            var items = GetFiscalYearItems();
            bool datesMoved = items.Any(x => x.OriginalFiscalYear != null
                && (x.OriginalFiscalYear.StartDate != x.NewStartDate || x.OriginalFiscalYear.EndDate != x.NewEndDate));

            fiscalYearDataFacade = configurator.Container.Resolve<IFiscalYearDataFacade>(new ParameterOverride("context", DataContext));
            bool isDone = fyService.ExecuteFiscalYearChanges(client, clientFiscalYearType, items, originalFiscalYears, fiscalYearDataFacade);
            if (datesMoved)
                configurator.Resolve<ISetTaxPeriodTask>().Do(client);
            return isDone;
        }

        private List<FiscalYearItem> GetFiscalYearItems()
        {
            return FiscalYearRowsB.Value.Select(row => new FiscalYearItem
            {
                OriginalFiscalYear = originalFiscalYears.Contains(row.FiscalYear) ? row.FiscalYear : null,
                NewStartDate = row.StartDate,
                NewEndDate = row.EndDate
            }).ToList();
        }
    }
}
