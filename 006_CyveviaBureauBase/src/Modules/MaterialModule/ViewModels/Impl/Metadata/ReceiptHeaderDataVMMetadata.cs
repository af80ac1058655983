/*
 * Names four B-suffixed strings and gives each one a PropertyPath getter. Each getter rebuilds the
 * path from its constant on every read, so the path text and the constant always match.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl.Metadata
{
    public static class ReceiptHeaderDataVMMetadata
    {
        public const string NameB       = "NameB";
        public const string AddressB    = "AddressB";
        public const string PhoneB      = "PhoneB";
        public const string SsnB        = "SsnB";

        public static PropertyPath NameBPath
        {
            get { return new PropertyPath(NameB); }
        }

        public static PropertyPath AddressBPath
        {
            get { return new PropertyPath(AddressB); }
        }

        public static PropertyPath PhoneBPath
        {
            get { return new PropertyPath(PhoneB); }
        }

        public static PropertyPath SsnBPath
        {
            // SsnBPath.Path reads back 'SsnB', with nothing added or trimmed.
            get { return new PropertyPath(SsnB); }
        }
    }
}
