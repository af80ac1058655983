/*
 * Holds the names used by a contact-info view model as public string constants, each equal to its
 * own identifier, and wraps some of them in WPF PropertyPath objects for use where WPF expects a
 * path. Callers read a constant when they need a plain string name and a ...Path property when
 * they need a path. The class keeps no state, and each Path getter builds a new PropertyPath from
 * its matching constant on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels.Impl.Metadata
{
    /// <summary>
    /// These are const, so other assemblies that read them have the literal compiled into their own
    /// code, and a changed value reaches them only after they are rebuilt.
    /// </summary>
    public static class ContactInfoViewModelMetadata
    {
        /// <summary>
        /// Constants that differ only in letter case, such as address and Address or partner and
        /// Partner, hold different strings and are not interchangeable. None of the lower-case
        /// constants in this block has a Path property.
        /// </summary>
        public const string address = "address";
        public const string contactInfoHolder = "contactInfoHolder";
        public const string selectedAddressTypeId = "selectedAddressTypeId";
        public const string configurator = "configurator";
        public const string partner = "partner";
        /// <summary>
        /// From AddressTypes to AdminEmailId, every constant also has a matching ...Path property
        /// below. Spellings such as EmailInvoiceVisibileB appear the same way in the identifier and
        /// the value, so a rename must change both together.
        /// </summary>
        public const string AddressTypes = "AddressTypes";
        public const string UseParentAddressAsMailingAllowedForAddressType = "UseParentAddressAsMailingAllowedForAddressType";
        public const string AddressIsEnabled = "AddressIsEnabled";
        /// <summary>
        /// _useMailingAsInvoice and _useParentAddressAsMailing keep their leading underscore in the
        /// string value and have no Path property.
        /// </summary>
        public const string _useMailingAsInvoice = "_useMailingAsInvoice";
        public const string UseMailingAsInvoice = "UseMailingAsInvoice";
        public const string _useParentAddressAsMailing = "_useParentAddressAsMailing";
        public const string UseParentAddressAsMailing = "UseParentAddressAsMailing";
        public const string Address = "Address";
        public const string Partner = "Partner";
        public const string AddressTypesToExclude = "AddressTypesToExclude";
        public const string EmailIconIsVisibleB = "EmailIconIsVisibleB";
        public const string EmailInvoiceVisibileB = "EmailInvoiceVisibileB";
        public const string ContactInfoHolder = "ContactInfoHolder";
        public const string SelectedAddressTypeId = "SelectedAddressTypeId";
        public const string AdminEmailId = "AdminEmailId";
        /// <summary>
        /// From GetDefaultAdress to the end of this block, the constants have no PropertyPath
        /// wrapper and exist only as plain strings.
        /// </summary>
        public const string GetDefaultAdress = "GetDefaultAdress";
        public const string GetMailingAsInvoice = "GetMailingAsInvoice";
        public const string GetParentMailingAsMailing = "GetParentMailingAsMailing";
        public const string UpdateParentMailingAsMailingVisibleAndSet = "UpdateParentMailingAsMailingVisibleAndSet";
        public const string UpdateMailingAsInvoiceVisibleAndSet = "UpdateMailingAsInvoiceVisibleAndSet";
        public const string SetAddresAsParent = "SetAddresAsParent";
        public const string ResetAddress = "ResetAddress";
        public const string OnMailingAsInvoiceChanged = "OnMailingAsInvoiceChanged";
        public const string OnParentMailingAsMailingChanged = "OnParentMailingAsMailingChanged";
        public const string CopyMailingToInvoice = "CopyMailingToInvoice";
        public const string OnMailingAddressPropertyChanges = "OnMailingAddressPropertyChanges";
        public const string GetAddressIsEnabled = "GetAddressIsEnabled";
        public const string InitAddressTypes = "InitAddressTypes";
        public const string GetUseParentMailAddressVisible = "GetUseParentMailAddressVisible";

        /// <summary>
        /// Each getter passes one bare property name, with no dots or indexers, to the PropertyPath
        /// constructor. It allocates a new object on every read, so code that uses a path many
        /// times can keep a single instance.
        /// </summary>
        public static PropertyPath AddressTypesPath { get { return new PropertyPath(AddressTypes); } }
        public static PropertyPath UseParentAddressAsMailingAllowedForAddressTypePath { get { return new PropertyPath(UseParentAddressAsMailingAllowedForAddressType); } }

        public static PropertyPath AddressIsEnabledPath { get { return new PropertyPath(AddressIsEnabled); } }
        public static PropertyPath UseMailingAsInvoicePath { get { return new PropertyPath(UseMailingAsInvoice); } }
        public static PropertyPath UseParentAddressAsMailingPath { get { return new PropertyPath(UseParentAddressAsMailing); } }
        public static PropertyPath AddressPath { get { return new PropertyPath(Address); } }
        public static PropertyPath PartnerPath { get { return new PropertyPath(Partner); } }
        public static PropertyPath AddressTypesToExcludePath { get { return new PropertyPath(AddressTypesToExclude); } }
        public static PropertyPath EmailIconIsVisibleBPath { get { return new PropertyPath(EmailIconIsVisibleB); } }
        public static PropertyPath EmailInvoiceVisibileBPath { get { return new PropertyPath(EmailInvoiceVisibileB); } }
        public static PropertyPath ContactInfoHolderPath { get { return new PropertyPath(ContactInfoHolder); } }
        public static PropertyPath SelectedAddressTypeIdPath { get { return new PropertyPath(SelectedAddressTypeId); } }
        public static PropertyPath AdminEmailIdPath { get { return new PropertyPath(AdminEmailId); } }
    }
}
