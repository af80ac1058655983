/*
 * Holds NameB, AddressB, PhoneB and SsnB as string constants equal to their identifiers, each with
 * a PropertyPath property created fresh on every read.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.IReceiptHeaderDataVM
    /// </summary>
    public static class IReceiptHeaderDataVMMetadata
    {
                public const string NameB = "NameB";
        public const string AddressB = "AddressB";
        public const string PhoneB = "PhoneB";
        public const string SsnB = "SsnB";

        /// <summary>
        /// Every getter in this class follows this shape, so adding a name means a new constant
        /// plus a new property that wraps it.
        /// </summary>
        public static System.Windows.PropertyPath NameBPath
        {
            get { return new System.Windows.PropertyPath(NameB); }
        }

        public static System.Windows.PropertyPath AddressBPath
        {
            get { return new System.Windows.PropertyPath(AddressB); }
        }

        public static System.Windows.PropertyPath PhoneBPath
        {
            get { return new System.Windows.PropertyPath(PhoneB); }
        }

        public static System.Windows.PropertyPath SsnBPath
        {
            get { return new System.Windows.PropertyPath(SsnB); }
        }
    }
}
