/*
 * Provides three name strings, each with a getter that builds a new PropertyPath from it on every
 * read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels.Metadata
{
    public static class IPartnerVMMetadata
    {
        public const string IsValid         = "IsValid";
        /// <summary>
        /// PartnerB here has the same text as the PartnerB constants in both partner-employee
        /// classes.
        /// </summary>
        public const string PartnerB        = "PartnerB";
        public const string ContactInfoVMB  = "ContactInfoVMB";

        public static PropertyPath IsValidPath
        {
            get { return new PropertyPath(IsValid); }
        }

        public static PropertyPath PartnerBPath
        {
            get { return new PropertyPath(PartnerB); }
        }

        public static PropertyPath ContactInfoVMBPath
        {
            get { return new PropertyPath(ContactInfoVMB); }
        }
    }
}
