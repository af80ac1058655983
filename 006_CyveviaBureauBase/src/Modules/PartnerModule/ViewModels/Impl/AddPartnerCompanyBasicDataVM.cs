using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Impl
{
    /// <summary>
    /// View model for the basic data of a new partner company: the subject and its person type.
    /// </summary>
    public class AddPartnerCompanyBasicDataVM : ViewModelBase, IAddPartnerCompanyBasicDataVM
    {
        private Person subject;

        public Person Subject
        {
            get { return subject; }
            set
            {
                subject = value;
                RaisePropertyChanged("Subject");
                RaisePropertyChanged("PersonTypeFk");
            }
        }

        /// <summary>
        /// The subject's person type; null while no subject is set.
        /// </summary>
        public int? PersonTypeFk
        {
            get { return subject == null ? null : subject.PersonTypeFk; }
            set
            {
                if (subject == null)
                {
                    return;
                }
                subject.PersonTypeFk = value;
                RaisePropertyChanged("PersonTypeFk");
            }
        }
    }
}
