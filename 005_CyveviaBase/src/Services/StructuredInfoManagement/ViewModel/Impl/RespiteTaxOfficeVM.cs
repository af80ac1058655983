/*
 * Backs the respite tax office picker. The caller's list is shown as given, and the bound
 * selection is what PickerVMBase's Ok checks and hands back.
 */
using System.Collections.Generic;
using Cyvevia.Base.Services.StructuredInfoManagement.Model;

namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl
{
    /// <summary>
    /// Picks a respite tax office; the dialog returns the RespiteTaxOffice.
    /// </summary>
    public class RespiteTaxOfficeVM : PickerVMBase
    {
        private RespiteTaxOffice selectedTaxOffice;

        public RespiteTaxOfficeVM(List<RespiteTaxOffice> respiteTaxOffices)
        {
            ListOfRespiteTaxOffices = respiteTaxOffices;
        }

        public List<RespiteTaxOffice> ListOfRespiteTaxOffices { get; private set; }

        public RespiteTaxOffice SelectedTaxOffice
        {
            get { return selectedTaxOffice; }
            set { selectedTaxOffice = value; RaisePropertyChanged(() => SelectedTaxOffice); }
        }

        /// <summary>
        /// This feeds the base class. Ok stays disabled while this is null; otherwise Ok returns
        /// the selected office as the dialog's result.
        /// </summary>
        protected override object Selected
        {
            get { return SelectedTaxOffice; }
        }
    }
}
