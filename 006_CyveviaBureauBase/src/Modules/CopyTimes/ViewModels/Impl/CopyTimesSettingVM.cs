/*
 * The view model keeps start and end dates, an overwrite flag, an error text and the visibility of
 * an OK info hint as bound properties made by the configurator. Changing either date re-runs
 * ValidateDates, which writes or clears the error text. The OK command's can-execute runs the same
 * check, so OK is enabled only when the end is not before the start and, unless Init allowed it,
 * the start is not before today. Init sets the past-start permission before the dates and
 * validates last. OK and Cancel both record the choice in OkClicked and then raise CloseRequest.
 */
using System;
using System.Windows;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.CopyTimes.ViewModels.Impl
{
    /// <summary>
    /// Date range (and overwrite choice) for copying planned times; OK is allowed only for a valid range.
    /// </summary>
    public class CopyTimesSettingVM : ICopyTimesSettingVM, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;

        public CopyTimesSettingVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.StartDateB = configurator.Create<DateTime>();
            this.EndDateB = configurator.Create<DateTime>();
            this.OverwriteAlreadyPlannedTimesB = configurator.Create<bool>();
            this.ErrorMessageB = configurator.Create<string>();
            this.OkButtonInfoVisibilityB = configurator.Create<Visibility>();
            // The hint stays hidden until Init decides whether to show it.
            this.OkButtonInfoVisibilityB.Value = Visibility.Collapsed;
            // Every date change revalidates at once, so the error text follows the dates without
            // waiting for a can-execute query.
            this.StartDateB.After = d => ValidateDates();
            this.EndDateB.After = d => ValidateDates();
            this.OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            this.CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public event EventHandler CloseRequest;

        public IBoundProperty<DateTime> StartDateB { get; set; }
        public IBoundProperty<DateTime> EndDateB { get; set; }
        public IBoundProperty<bool> OverwriteAlreadyPlannedTimesB { get; set; }
        public IBoundProperty<string> ErrorMessageB { get; set; }
        public IBoundProperty<Visibility> OkButtonInfoVisibilityB { get; set; }
        public bool OkClicked { get; set; }
        public bool OkWithStartDateBeforeToday { get; set; }

        public void Init(DateTime startDate, DateTime endDate, bool showOkButtonInfo, bool okWithStartDateBeforeToday)
        {
            // The flag is set before the dates because assigning them fires the After hooks, which
            // already validate with this flag.
            this.OkWithStartDateBeforeToday = okWithStartDateBeforeToday;
            this.OkButtonInfoVisibilityB.Value = showOkButtonInfo ? Visibility.Visible : Visibility.Collapsed;
            this.StartDateB.Value = startDate;
            this.EndDateB.Value = endDate;
            // Validates once more with both dates in place, so the error text reflects the final
            // pair.
            ValidateDates();
        }

        private void CloseWindow()
        {
            // Without a subscriber nothing closes; the OkClicked value is still recorded.
            CloseRequest?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Returns true when the range is usable; a reversed range also sets the error message.
        /// </summary>
        private bool ValidateDates()
        {
            // Only the date parts count: start 3 May 15:00 and end 3 May 09:00 is a valid range.
            if (EndDateB.Value.Date < StartDateB.Value.Date)
            {
                ErrorMessageB.Value = ResourcesBureauBase.Enddate_Can_Not_Be_Earlier_Than_Startdate;
                return false;
            }
            // The text is cleared even when the past-start rule below then returns false, so a
            // start before today disables OK without any message.
            ErrorMessageB.Value = string.Empty;
            // Example: today is 10 March, start is 8 March and the flag is false, so OK is
            // refused; with the flag true it is allowed.
            return OkWithStartDateBeforeToday || StartDateB.Value.Date >= DateTime.Today;
        }

        private bool OKCommandCanExecute()
        {
            // Each can-execute query also rewrites the error text as a side effect of the shared
            // check.
            return ValidateDates();
        }

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        private void OKCommandExecute()
        {
            OkClicked = true;
            CloseWindow();
        }

        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }
    }
}
