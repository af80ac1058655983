using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Helpers;
using Cyvevia.Bureau.Data.Services.DbFacades;

namespace Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels.Impl
{
    /// <summary>
    /// Contact details of a client or partner: the address of the chosen address type, the
    /// invoice address kept as a copy of the mailing address, and the mailing address kept as a
    /// copy of the parent client's. A copied address points at its source through ParentAddress,
    /// as the person facade does for a new invoice address.
    /// </summary>
    public class ContactInfoViewModel : NotificationObject, IContactInfoViewModel
    {
        private Address address;
        private IContactInfoHolder contactInfoHolder;
        private int selectedAddressTypeId = (int)AddressTypeEnum.MailingAddress;
        private readonly ISetupConfigurator configurator;
        private Person partner;
        private bool _useMailingAsInvoice;
        private bool _useParentAddressAsMailing;
        private IEnumerable<int> addressTypesToExclude;
        private INjComboVM addressTypes;
        private Address watchedMailingAddress;

        public ContactInfoViewModel(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            EmailIconIsVisibleB = configurator.Create(Visibility.Visible);
            EmailInvoiceVisibileB = configurator.Create(Visibility.Collapsed);
        }

        /// <summary>
        /// The address types offered, without those in AddressTypesToExclude; read from the
        /// database on first use.
        /// </summary>
        public INjComboVM AddressTypes
        {
            get
            {
                if (addressTypes == null) InitAddressTypes();
                return addressTypes;
            }
        }

        public bool UseParentAddressAsMailingAllowedForAddressType { get; private set; }

        public bool AddressIsEnabled => GetAddressIsEnabled();

        public bool UseMailingAsInvoice
        {
            get { return _useMailingAsInvoice; }
            set
            {
                if (_useMailingAsInvoice == value) return;
                _useMailingAsInvoice = value;
                OnMailingAsInvoiceChanged();
                RaisePropertyChanged(nameof(UseMailingAsInvoice));
                RaisePropertyChanged(nameof(AddressIsEnabled));
            }
        }

        public bool UseParentAddressAsMailing
        {
            get { return _useParentAddressAsMailing; }
            set
            {
                if (_useParentAddressAsMailing == value) return;
                _useParentAddressAsMailing = value;
                OnParentMailingAsMailingChanged();
                RaisePropertyChanged(nameof(UseParentAddressAsMailing));
                RaisePropertyChanged(nameof(AddressIsEnabled));
            }
        }

        /// <summary>
        /// The holder's address of the selected type.
        /// </summary>
        public Address Address
        {
            get { return address; }
            private set
            {
                address = value;
                RaisePropertyChanged(nameof(Address));
                RaisePropertyChanged(nameof(AddressIsEnabled));
            }
        }

        public Person Partner
        {
            get { return partner; }
            set
            {
                partner = value;
                RaisePropertyChanged(nameof(Partner));
            }
        }

        public IEnumerable<int> AddressTypesToExclude
        {
            get { return addressTypesToExclude; }
            set
            {
                addressTypesToExclude = value;
                InitAddressTypes();
                RaisePropertyChanged(nameof(AddressTypesToExclude));
            }
        }

        public IBoundProperty<Visibility> EmailIconIsVisibleB { get; set; }

        public IBoundProperty<Visibility> EmailInvoiceVisibileB { get; set; }

        public IContactInfoHolder ContactInfoHolder
        {
            get { return contactInfoHolder; }
            set
            {
                if (watchedMailingAddress != null) watchedMailingAddress.PropertyChanged -= OnMailingAddressPropertyChanges;
                contactInfoHolder = value;
                watchedMailingAddress = FindAddress(value, (int)AddressTypeEnum.MailingAddress);
                if (watchedMailingAddress != null) watchedMailingAddress.PropertyChanged += OnMailingAddressPropertyChanges;
                Address = GetDefaultAdress(selectedAddressTypeId);
                UpdateParentMailingAsMailingVisibleAndSet();
                UpdateMailingAsInvoiceVisibleAndSet();
                RaisePropertyChanged(nameof(ContactInfoHolder));
                RaisePropertyChanged(nameof(AdminEmailId));
            }
        }

        /// <summary>
        /// Choosing an address type shows the holder's address of that type.
        /// </summary>
        public int SelectedAddressTypeId
        {
            get { return selectedAddressTypeId; }
            set
            {
                selectedAddressTypeId = value;
                Address = GetDefaultAdress(value);
                UpdateParentMailingAsMailingVisibleAndSet();
                RaisePropertyChanged(nameof(SelectedAddressTypeId));
            }
        }

        /// <summary>
        /// E-mail of the administrator responsible for the holder, the sender of mail sent from
        /// the contact details.
        /// </summary>
        public string AdminEmailId => (contactInfoHolder as Person)?.Administrator?.Email;

        /// <summary>
        /// The holder's address of the given type; a person without one gets an empty one from
        /// the person facade.
        /// </summary>
        private Address GetDefaultAdress(int addressTypeId)
        {
            var found = FindAddress(contactInfoHolder, addressTypeId);
            var person = contactInfoHolder as Person;
            if (found == null && person != null)
            {
                var facade = configurator.Resolve<IPersonDbFacade>();
                switch ((AddressTypeEnum)addressTypeId)
                {
                    case AddressTypeEnum.InvoiceAddress:
                        found = facade.AddEmptyInvoiceAddress(person);
                        break;
                    case AddressTypeEnum.VisitingAdress:
                        found = facade.AddEmptyVisitingAddress(person);
                        break;
                    default:
                        found = facade.AddEmptyMailingAddress(person);
                        break;
                }
            }
            if (addressTypeId == (int)AddressTypeEnum.MailingAddress && found != null && watchedMailingAddress == null)
            {
                watchedMailingAddress = found;
                found.PropertyChanged += OnMailingAddressPropertyChanges;
            }
            return found;
        }

        private static Address FindAddress(IContactInfoHolder holder, int addressTypeId)
        {
            return holder?.Addresses?.OrderByDescending(x => x.IsMain).FirstOrDefault(x => x.AddressTypeFk == addressTypeId);
        }

        private static bool IsCopyOf(Address copy, Address source)
        {
            return copy != null && source != null
                   && (copy.ParentAddress == source || (copy.ParentAddress == null && copy.ParentAddressFk == source.Id));
        }

        private Address GetParentMailingAddress()
        {
            return FindAddress((contactInfoHolder as Person)?.ParentClient, (int)AddressTypeEnum.MailingAddress);
        }

        private bool GetMailingAsInvoice()
        {
            return IsCopyOf(FindAddress(contactInfoHolder, (int)AddressTypeEnum.InvoiceAddress),
                FindAddress(contactInfoHolder, (int)AddressTypeEnum.MailingAddress));
        }

        private bool GetParentMailingAsMailing()
        {
            return IsCopyOf(FindAddress(contactInfoHolder, (int)AddressTypeEnum.MailingAddress), GetParentMailingAddress());
        }

        private void UpdateParentMailingAsMailingVisibleAndSet()
        {
            UseParentAddressAsMailingAllowedForAddressType = GetUseParentMailAddressVisible();
            _useParentAddressAsMailing = GetParentMailingAsMailing();
            RaisePropertyChanged(nameof(UseParentAddressAsMailingAllowedForAddressType));
            RaisePropertyChanged(nameof(UseParentAddressAsMailing));
            RaisePropertyChanged(nameof(AddressIsEnabled));
        }

        private void UpdateMailingAsInvoiceVisibleAndSet()
        {
            _useMailingAsInvoice = GetMailingAsInvoice();
            RaisePropertyChanged(nameof(UseMailingAsInvoice));
            RaisePropertyChanged(nameof(AddressIsEnabled));
        }

        /// <summary>
        /// Makes the address a copy of the parent address and links it to it.
        /// </summary>
        private static void SetAddresAsParent(Address child, Address parent)
        {
            if (child == null || parent == null) return;
            AddressHelper.CopyAddressData(parent, child);
            child.ParentAddress = parent;
            child.ParentAddressFk = parent.Id;
        }

        /// <summary>
        /// Unlinks the address from its source; the copied lines stay for the user to edit.
        /// </summary>
        private static void ResetAddress(Address child)
        {
            if (child == null) return;
            child.ParentAddress = null;
            child.ParentAddressFk = null;
        }

        private void OnMailingAsInvoiceChanged()
        {
            if (contactInfoHolder == null) return;
            var invoice = GetDefaultAdress((int)AddressTypeEnum.InvoiceAddress);
            if (_useMailingAsInvoice)
            {
                SetAddresAsParent(invoice, GetDefaultAdress((int)AddressTypeEnum.MailingAddress));
            }
            else
            {
                ResetAddress(invoice);
            }
        }

        private void OnParentMailingAsMailingChanged()
        {
            if (contactInfoHolder == null) return;
            var mailing = GetDefaultAdress((int)AddressTypeEnum.MailingAddress);
            if (_useParentAddressAsMailing)
            {
                SetAddresAsParent(mailing, GetParentMailingAddress());
            }
            else
            {
                ResetAddress(mailing);
            }
        }

        private void CopyMailingToInvoice()
        {
            var invoice = FindAddress(contactInfoHolder, (int)AddressTypeEnum.InvoiceAddress);
            var mailing = FindAddress(contactInfoHolder, (int)AddressTypeEnum.MailingAddress);
            if (invoice != null && mailing != null) AddressHelper.CopyAddressData(mailing, invoice);
        }

        /// <summary>
        /// While the invoice address follows the mailing address, each change of the mailing
        /// address is copied to it.
        /// </summary>
        private void OnMailingAddressPropertyChanges(object sender, PropertyChangedEventArgs e)
        {
            if (_useMailingAsInvoice) CopyMailingToInvoice();
        }

        /// <summary>
        /// An address that follows another one is not edited by hand.
        /// </summary>
        private bool GetAddressIsEnabled()
        {
            if (address == null) return false;
            if (selectedAddressTypeId == (int)AddressTypeEnum.MailingAddress && _useParentAddressAsMailing) return false;
            if (selectedAddressTypeId == (int)AddressTypeEnum.InvoiceAddress && _useMailingAsInvoice) return false;
            return true;
        }

        private void InitAddressTypes()
        {
            addressTypes = configurator.Resolve<INjComboVMFactory>().GetAddressTypesComboVM(addressTypesToExclude);
            RaisePropertyChanged(nameof(AddressTypes));
        }

        /// <summary>
        /// The parent client's mailing address can be used only on the mailing address of a
        /// client that has a parent client with a mailing address.
        /// </summary>
        private bool GetUseParentMailAddressVisible()
        {
            return selectedAddressTypeId == (int)AddressTypeEnum.MailingAddress && GetParentMailingAddress() != null;
        }
    }
}
