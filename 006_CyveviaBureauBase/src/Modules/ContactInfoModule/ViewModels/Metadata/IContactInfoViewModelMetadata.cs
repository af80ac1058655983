/*
 * Repeats five names from ContactInfoViewModelMetadata with identical string values and gives each
 * one a PropertyPath wrapper that is built anew on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels.Metadata
{
    public static class IContactInfoViewModelMetadata
    {
        public const string ContactInfoHolder = "ContactInfoHolder";
        public const string AddressTypesToExclude = "AddressTypesToExclude";
        public const string EmailIconIsVisibleB = "EmailIconIsVisibleB";
        public const string EmailInvoiceVisibileB = "EmailInvoiceVisibileB";
        public const string Partner = "Partner";
        
        /// <summary>
        /// Every constant in this class has a Path property, unlike the larger list in
        /// ContactInfoViewModelMetadata. Each value must stay equal to its counterpart there, or
        /// the two classes will name different properties.
        /// </summary>
        public static PropertyPath ContactInfoHolderPath { get { return new PropertyPath(ContactInfoHolder); } }
        public static PropertyPath AddressTypesToExcludePath { get { return new PropertyPath(AddressTypesToExclude); } }
        public static PropertyPath EmailIconIsVisibleBPath { get { return new PropertyPath(EmailIconIsVisibleB); } }
        public static PropertyPath EmailInvoiceVisibileBPath { get { return new PropertyPath(EmailInvoiceVisibileB); } }
        public static PropertyPath PartnerPath { get { return new PropertyPath(Partner); } }
    }
}
