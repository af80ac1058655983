using System.Collections.Generic;
using Cyvevia.Base.Services.StructuredInfoManagement.Model;

namespace Cyvevia.Base.Services.StructuredInfoManagement.ViewModel.Impl
{
    /// <summary>
    /// Picks a Swedish municipality and parish (LKF code); the dialog returns the Lkf.
    /// </summary>
    public class LkfVM : PickerVMBase
    {
        private Lkf selectedLkf;

        public LkfVM(List<Lkf> lkfs)
        {
            ListOfLkfs = lkfs;
        }

        public List<Lkf> ListOfLkfs { get; private set; }

        public Lkf SelectedLkf
        {
            get { return selectedLkf; }
            set { selectedLkf = value; RaisePropertyChanged(() => SelectedLkf); }
        }

        protected override object Selected
        {
            get { return SelectedLkf; }
        }
    }
}
