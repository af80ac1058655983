/*
 * Names three auditor list members as constants equal to their own identifiers and exposes each as
 * a WPF PropertyPath, built anew on every read, so text and binding path share one spelling.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class INO_EditAuditorsGroupMetadata
    {
        public const string OfficialsRevisorListVMB = "OfficialsRevisorListVMB";
        public const string OfficialsOppdragsansvarligRevisorListVMB = "OfficialsOppdragsansvarligRevisorListVMB";
        public const string OfficialsUtforendeRevisorListVMB = "OfficialsUtforendeRevisorListVMB";


        /// <summary>
        /// Each read returns a fresh one-step PropertyPath; for example, its Path text is
        /// OfficialsRevisorListVMB.
        /// </summary>
        public static PropertyPath OfficialsRevisorListVMBPath
        {
            get { return new PropertyPath(OfficialsRevisorListVMB); }
        }
        
        public static PropertyPath OfficialsOppdragsansvarligRevisorListVMBPath
        {
            get { return new PropertyPath(OfficialsOppdragsansvarligRevisorListVMB); }
        }
        
        public static PropertyPath OfficialsUtforendeRevisorListVMBPath
        {
            get { return new PropertyPath(OfficialsUtforendeRevisorListVMB); }
        }
    
	}
}
