/*
 * Keeps one fiscal year's editable dates in its own fields, copied from the FiscalYear entity when
 * that is set; the entity's dates are not written here, and the owner compares them with these
 * fields to find moved years. The owner's process callbacks call SetStartDate and SetEndDate
 * themselves, so those setters must not go back through the callbacks. The two error messages feed
 * Error and the start-date error flag, and the remove command only raises RemoveEvent for the
 * owner to act on.
 */
using System;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// One fiscal year in the fiscal-year administration. A new date is first passed through the
    /// owner's GetValid callback and then offered to its Process callback, which may refuse it.
    /// </summary>
    public class AdminFiscalYearRowVM : ViewModelBase, IAdminFiscalYearRowVM
    {
        /// <summary>
        /// The row's current dates, which can differ from fiscalYear's own dates until the owner
        /// carries the changes over.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        private FiscalYear fiscalYear;

        public AdminFiscalYearRowVM(ISetupConfigurator configurator)
        {
            IsStartDateEditableB = configurator.Create<bool>();
            IsEndDateEditableB = configurator.Create<bool>();
            IsRemoveButtonVisibleB = configurator.Create<bool>();
            ErrorInStartDateB = configurator.Create<int>();
            // The bound flags exist from construction, so the owner can set them as soon as the
            // row is created.
            RemoveCommand = configurator.CreateCommand(RemoveExecute, RemoveCanExecute);
        }

        public FiscalYear FiscalYear
        {
            get { return fiscalYear; }
            set
            {
                fiscalYear = value;
                // value must not be null; setting it resets both dates to the entity's, which
                // drops any edit made to this row.
                startDate = value.StartDate;
                endDate = value.EndDate;
                RaisePropertyChanged("FiscalYear");
                RefreshStartDate();
                RefreshEndDate();
            }
        }

        public string Name
        {
            get { return string.Format("{0:yyyy-MM-dd} - {1:yyyy-MM-dd}", StartDate, EndDate); }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                DateTime date = GetValidStartDateCallback == null ? value : GetValidStartDateCallback(value, this);
                // The entity, not the row, is passed, and the owner finds the row by that
                // reference.
                if (ProcessNewStartDateCallback == null || ProcessNewStartDateCallback(date, fiscalYear))
                    startDate = date;
                // Raised even when the date is refused, so a view that already shows the rejected
                // date goes back to the kept one; for example, the owner refuses an end on or
                // after the next year's end, and the old end reappears.
                RefreshStartDate();
            }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                DateTime date = GetValidEndDateCallback == null ? value : GetValidEndDateCallback(value, this);
                if (ProcessNewEndDateCallback == null || ProcessNewEndDateCallback(date, fiscalYear))
                    endDate = date;
                RefreshEndDate();
            }
        }

        public IBoundProperty<bool> IsStartDateEditableB { get; set; }
        public IBoundProperty<bool> IsEndDateEditableB { get; set; }
        public IBoundProperty<bool> IsRemoveButtonVisibleB { get; set; }
        public IBoundProperty<int> ErrorInStartDateB { get; set; }

        public ICommand RemoveCommand { get; private set; }

        public event EventHandler<EventArgs> RemoveEvent;

        public Func<DateTime, IAdminFiscalYearRowVM, DateTime> GetValidStartDateCallback { get; set; }
        public Func<DateTime, IAdminFiscalYearRowVM, DateTime> GetValidEndDateCallback { get; set; }
        public Func<DateTime, FiscalYear, bool> ProcessNewStartDateCallback { get; set; }
        public Func<DateTime, FiscalYear, bool> ProcessNewEndDateCallback { get; set; }

        private string startDateErrorMessage;
        public string StartDateErrorMessage
        {
            get { return startDateErrorMessage; }
            set
            {
                startDateErrorMessage = value;
                // 1 while a start-date message is set, 0 when it is null or empty.
                ErrorInStartDateB.Value = string.IsNullOrEmpty(value) ? 0 : 1;
                RaisePropertyChanged("StartDateErrorMessage");
                // Error reads both messages, so it is raised when either one changes.
                RaisePropertyChanged("Error");
            }
        }

        private string endDateErrorMessage;
        public string EndDateErrorMessage
        {
            get { return endDateErrorMessage; }
            set
            {
                endDateErrorMessage = value;
                RaisePropertyChanged("EndDateErrorMessage");
                RaisePropertyChanged("Error");
            }
        }

        /// <summary>
        /// The row's error text: the start date's message, else the end date's.
        /// </summary>
        public string Error
        {
            get { return string.IsNullOrEmpty(StartDateErrorMessage) ? EndDateErrorMessage : StartDateErrorMessage; }
        }

        /// <summary>
        /// Sets the start date as it is, without the callbacks; for the owner's own changes.
        /// </summary>
        internal void SetStartDate(DateTime date)
        {
            startDate = date;
            RefreshStartDate();
        }

        /// <summary>
        /// Sets the end date as it is, without the callbacks; for the owner's own changes.
        /// </summary>
        internal void SetEndDate(DateTime date)
        {
            endDate = date;
            RefreshEndDate();
        }

        public void RefreshStartDate()
        {
            RaisePropertyChanged("StartDate");
            // Name is built from both dates, so it changes with either one.
            RaisePropertyChanged("Name");
        }

        public void RefreshEndDate()
        {
            RaisePropertyChanged("EndDate");
            RaisePropertyChanged("Name");
        }

        private void RemoveExecute()
        {
            // With no subscriber, the command does nothing.
            if (RemoveEvent != null)
                RemoveEvent(this, EventArgs.Empty);
        }

        private bool RemoveCanExecute()
        {
            // The command can run only while the remove button is visible; the owner resets that
            // flag after each change to the rows.
            return IsRemoveButtonVisibleB.Value;
        }
    }
}
