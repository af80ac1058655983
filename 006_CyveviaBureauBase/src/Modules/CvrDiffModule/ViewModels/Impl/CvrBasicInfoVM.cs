/*
 * Bindable data for showing a register record: five row and label flags with change notification,
 * fixed caption texts, and the Source record. Setting Source also notifies FoundingDate, which is
 * computed from Source on each read and formatted as a short date in the current culture. The
 * flags are not derived from Source here; they change only when set from outside.
 */
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.AkReg;

namespace Cyvevia.Bureau.Base.Modules.CvrDiffModule.ViewModels.Impl
{
    public class CvrBasicInfoVM : NotificationObject, ICvrBasicInfoVM
    {
        private bool showEmailAddressRow;
        private bool showWebAddressRow;
        private bool showAddressCoRow;
        private bool showPostalAddressLabel;
        private bool showStreetAddressLabel;
        private IRegInfo source;

        public bool ShowEmailAddressRow
        {
            get { return showEmailAddressRow; }
            set { showEmailAddressRow = value; RaisePropertyChanged(nameof(ShowEmailAddressRow)); }
        }

        public bool ShowWebAddressRow
        {
            get { return showWebAddressRow; }
            set { showWebAddressRow = value; RaisePropertyChanged(nameof(ShowWebAddressRow)); }
        }

        public bool ShowAddressCoRow
        {
            get { return showAddressCoRow; }
            set { showAddressCoRow = value; RaisePropertyChanged(nameof(ShowAddressCoRow)); }
        }

        public bool ShowPostalAddressLabel
        {
            get { return showPostalAddressLabel; }
            set { showPostalAddressLabel = value; RaisePropertyChanged(nameof(ShowPostalAddressLabel)); }
        }

        public bool ShowStreetAddressLabel
        {
            get { return showStreetAddressLabel; }
            set { showStreetAddressLabel = value; RaisePropertyChanged(nameof(ShowStreetAddressLabel)); }
        }

        /// <summary>
        /// The captions are fixed English texts, except the e-mail caption, which comes from the
        /// resources.
        /// </summary>
        public string PostalAddressLabel { get { return "Postal address"; } }
        public string StreetAddressLabel { get { return "Street address"; } }
        public string PhoneLabel { get { return "Phone"; } }
        public string EMailLabel { get { return ResourcesBureauBase.EMail; } }
        public string CellPhoneLabel { get { return "Mobile"; } }
        public string WebAddressLabel { get { return "Web address"; } }

        public IRegInfo Source
        {
            get { return source; }
            set
            {
                source = value;
                RaisePropertyChanged(nameof(Source));
                // FoundingDate has no setter of its own, so this extra notification is what
                // refreshes its binding when the record changes.
                RaisePropertyChanged(nameof(FoundingDate));
            }
        }

        public string FoundingDate
        {
            get
            {
                // A missing source and a missing date both end as null and show as an empty
                // string.
                var date = Source == null ? null : Source.FoundingDate;
                return date.HasValue ? date.Value.ToShortDateString() : string.Empty;
            }
        }
    }
}
