/*
 * Backs the tax office picker. The caller's list is shown as given, and the bound selection is
 * what PickerVMBase's Ok checks and hands back.
 */
using System.Collections.Generic;
using Cyvevia.Base.Services.StructuredInfoManagement.Model;

namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl
{
    /// <summary>
    /// Picks a tax office; the dialog returns the TaxOffice.
    /// </summary>
    public class TaxOfficeVM : PickerVMBase
    {
        private TaxOffice selectedTaxOffice;

        public TaxOfficeVM(List<TaxOffice> taxOffices)
        {
            ListOfTaxOffices = taxOffices;
        }

        public List<TaxOffice> ListOfTaxOffices { get; private set; }

        public TaxOffice SelectedTaxOffice
        {
            get { return selectedTaxOffice; }
            set { selectedTaxOffice = value; RaisePropertyChanged(() => SelectedTaxOffice); }
        }

        /// <summary>
        /// Null keeps Ok disabled; otherwise Ok returns this office as the dialog's result.
        /// </summary>
        protected override object Selected
        {
            get { return SelectedTaxOffice; }
        }
    }
}
