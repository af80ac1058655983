/*
 * The municipality picker view model keeps the full list unchanged and refills one shared
 * ObservableCollection from it on each search. The view therefore stays bound to the same
 * collection instance. OK is only enabled while a municipality is selected, and the dialog reads
 * the outcome from ReturnedOnClose after CloseRequest fires.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Base.Services.StructuredInfoManagement.Model;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Base.Services.StructuredInfo.Municipality.ViewModel.Impl
{
    /// <summary>
    /// The municipality picker: a list filtered by the search text (code or name), OK returns the
    /// selected municipality, Cancel returns nothing.
    /// </summary>
    public class MunicipalityVM : NotificationObject, ShowDialogDefault.IOkCancelCommands
    {
        private readonly List<NO_Municipality> allMunicipalities;
        private NO_Municipality selectedMunicipality;
        private string searchText;

        public MunicipalityVM(List<NO_Municipality> municipalities, NO_Municipality preSelected)
        {
            // A null list becomes empty, so the filter and the bound collection still work and
            // simply show nothing.
            allMunicipalities = municipalities ?? new List<NO_Municipality>();
            ListOfMunicipalities = new ObservableCollection<NO_Municipality>(allMunicipalities);
            // The preselected municipality may be null, which leaves OK disabled until the user
            // picks one.
            SelectedMunicipality = preSelected;
            OkCommand = new DelegateCommand(OkExecute, CanOkExecute);
            CancelCommand = new DelegateCommand(CancelExecute, () => true);
            // The dialog may always be closed. PerformOnClose is left unset here.
            CanBeClosed = () => true;
        }

        public ObservableCollection<NO_Municipality> ListOfMunicipalities { get; private set; }

        public NO_Municipality SelectedMunicipality
        {
            get { return selectedMunicipality; }
            set
            {
                selectedMunicipality = value;
                RaisePropertyChanged(() => SelectedMunicipality);
                // This makes WPF query CanOkExecute again, so the OK button follows the selection
                // at once.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Keeps the municipalities whose code starts with, or whose name contains, the text.
        /// </summary>
        public string SearchText
        {
            get { return searchText; }
            set
            {
                searchText = value;
                RaisePropertyChanged(() => SearchText);
                // The text is trimmed, so blank or null text lists every municipality.
                var text = (value ?? string.Empty).Trim();
                // Filtering never changes SelectedMunicipality, so OK still returns an earlier
                // pick that the new text hides. For example, "03" keeps code "0301" by its code
                // prefix, and "os" keeps "Oslo" by a case-insensitive match on its name.
                ListOfMunicipalities.Clear();
                foreach (var municipality in allMunicipalities.Where(x => text.Length == 0
                    || (x.Code ?? string.Empty).StartsWith(text, StringComparison.OrdinalIgnoreCase)
                    || (x.Name ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    ListOfMunicipalities.Add(municipality);
                }
            }
        }

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        private bool CanOkExecute()
        {
            return SelectedMunicipality != null;
        }

        private void OkExecute()
        {
            // The selected municipality is the dialog's result. Cancel sets null instead, so the
            // caller can tell the two outcomes apart.
            ReturnedOnClose = SelectedMunicipality;
            CloseDialog();
        }

        private void CancelExecute()
        {
            ReturnedOnClose = null;
            CloseDialog();
        }

        private void CloseDialog()
        {
            // Closing only raises the event. With no listener attached, nothing happens.
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }

    }
}
