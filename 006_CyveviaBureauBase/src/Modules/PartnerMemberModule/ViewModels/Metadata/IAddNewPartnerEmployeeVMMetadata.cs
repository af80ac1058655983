/*
 * Mirrors nine names from AddNewPartnerEmployeeVMMetadata with the same text, and builds fresh
 * PropertyPath objects for five of them on each read. IsOkAllowed, SavePartner, SaveEmployee and
 * AddNewEmployeeToExistingPartner stay plain strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PartnerMemberModule.ViewModels.Metadata
{
    public static class IAddNewPartnerEmployeeVMMetadata
    {
        /// <summary>
        /// These values are separate copies of the other class's literals. Changing the text in one
        /// class leaves the other unchanged, so the two can drift apart.
        /// </summary>
        public const string PartnerB                        = "PartnerB";
        public const string EmployeeB                       = "EmployeeB";
        public const string PartnerVMB                      = "PartnerVMB";
        public const string EmployeeVMB                     = "EmployeeVMB";
        public const string IsOkAllowed                     = "IsOkAllowed";
        public const string SavePartner                     = "SavePartner";
        public const string SaveEmployee                    = "SaveEmployee";
        public const string AddNewEmployeeToExistingPartner = "AddNewEmployeeToExistingPartner";
        public const string IsNewPartner                    = "IsNewPartner";

        public static PropertyPath PartnerBPath
        {
            get { return new PropertyPath(PartnerB); }
        }

        public static PropertyPath EmployeeBPath
        {
            get { return new PropertyPath(EmployeeB); }
        }

        public static PropertyPath PartnerVMBPath
        {
            get { return new PropertyPath(PartnerVMB); }
        }

        public static PropertyPath EmployeeVMBPath
        {
            get { return new PropertyPath(EmployeeVMB); }
        }

        /// <summary>
        /// IsNewPartnerPath takes its text from this class's own IsNewPartner constant.
        /// </summary>
        public static PropertyPath IsNewPartnerPath
        {
            get { return new PropertyPath(IsNewPartner); }
        }
    }
}
