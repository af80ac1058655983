/*
 * Holds three management list names as constants equal to their identifiers. Each is paired with a
 * getter that builds a fresh one-step WPF PropertyPath from it, keeping text and binding path in
 * one spelling.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class IDK_EditManagementGroupMetadata
    {
        public const string DagligLederAdministrerendeDirektoerListVMB = "DagligLederAdministrerendeDirektoerListVMB";
        public const string ViseadministrerendeDirektoerListVMB = "ViseadministrerendeDirektoerListVMB";
        public const string DirektoerListVMB = "DirektoerListVMB";


        public static PropertyPath DagligLederAdministrerendeDirektoerListVMBPath
        {
            get { return new PropertyPath(DagligLederAdministrerendeDirektoerListVMB); }
        }
        
        public static PropertyPath ViseadministrerendeDirektoerListVMBPath
        {
            get { return new PropertyPath(ViseadministrerendeDirektoerListVMB); }
        }
        
        /// <summary>
        /// The Path text here is DirektoerListVMB, built anew on each read.
        /// </summary>
        public static PropertyPath DirektoerListVMBPath
        {
            get { return new PropertyPath(DirektoerListVMB); }
        }
    
	}
}
