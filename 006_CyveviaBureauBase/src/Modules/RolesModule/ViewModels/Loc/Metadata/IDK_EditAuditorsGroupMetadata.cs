/*
 * Holds three auditor list names as constants spelled like their identifiers, each exposed through
 * a getter that builds a new WPF PropertyPath over the same text.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class IDK_EditAuditorsGroupMetadata
    {
        public const string RevisorListVMB = "RevisorListVMB";
        public const string MedrevisorListVMB = "MedrevisorListVMB";
        public const string UdfoerendeRevisorListVMB = "UdfoerendeRevisorListVMB";


        public static PropertyPath RevisorListVMBPath
        {
            get { return new PropertyPath(RevisorListVMB); }
        }
        
        /// <summary>
        /// For example, this returns a path whose Path text is MedrevisorListVMB.
        /// </summary>
        public static PropertyPath MedrevisorListVMBPath
        {
            get { return new PropertyPath(MedrevisorListVMB); }
        }
        
        public static PropertyPath UdfoerendeRevisorListVMBPath
        {
            get { return new PropertyPath(UdfoerendeRevisorListVMB); }
        }
    
	}
}
