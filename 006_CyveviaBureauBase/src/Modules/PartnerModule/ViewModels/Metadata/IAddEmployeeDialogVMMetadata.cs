/*
 * Holds four name strings and PropertyPath getters for three of them. Init has none, and each
 * getter constructs a new path on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Metadata
{
    public static class IAddEmployeeDialogVMMetadata
    {
        public const string OkClicked                   = "OkClicked";
        public const string Init                        = "Init";
        public const string EmployeeB                   = "EmployeeB";
        public const string AddressInheritanceNeeded    = "AddressInheritanceNeeded";

        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
        }

        public static PropertyPath EmployeeBPath
        {
            get { return new PropertyPath(EmployeeB); }
        }

        /// <summary>
        /// AddressInheritanceNeeded appears in no other class here, so this getter is its only
        /// path.
        /// </summary>
        public static PropertyPath AddressInheritanceNeededPath
        {
            get { return new PropertyPath(AddressInheritanceNeeded); }
        }
    }
}
