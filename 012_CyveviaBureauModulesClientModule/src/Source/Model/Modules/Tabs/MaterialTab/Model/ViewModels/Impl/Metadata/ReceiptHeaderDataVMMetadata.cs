/*
 * Names the four bindable members of the receipt header data view model as constants whose text
 * equals their identifiers, each with a Path getter that returns a new PropertyPath per read.
 */
using System.Windows;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl.Metadata {
    public static class ReceiptHeaderDataVMMetadata  {
        public const string NameB = "NameB";
        public static PropertyPath NameBPath {
            get {
                return new PropertyPath( NameB );
            }
        }
        public const string AddressB = "AddressB";
        public static PropertyPath AddressBPath {
            get {
                return new PropertyPath( AddressB );
            }
        }
        public const string PhoneB = "PhoneB";
        public static PropertyPath PhoneBPath {
            get {
                return new PropertyPath( PhoneB );
            }
        }
        /// <summary>
        /// SsnBPath is the last entry; adding a member means adding both the constant and its Path
        /// getter.
        /// </summary>
        public const string SsnB = "SsnB";
        public static PropertyPath SsnBPath {
            get {
                return new PropertyPath( SsnB );
            }
        }
    }
}
