/*
 * Holds four board list names as constants spelled the same as their identifiers. Each is paired
 * with a getter that wraps it in a new WPF PropertyPath, so bindings built in code and code that
 * needs the name as text stay in step.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class INO_EditBoardGroupMetadata
    {
        public const string StyretsLederListVMB = "StyretsLederListVMB";
        public const string StyretsNestlederListVMB = "StyretsNestlederListVMB";
        public const string StyremedlemListVMB = "StyremedlemListVMB";
        public const string VaramedlemListVMB = "VaramedlemListVMB";


        public static PropertyPath StyretsLederListVMBPath
        {
            get { return new PropertyPath(StyretsLederListVMB); }
        }
        
        public static PropertyPath StyretsNestlederListVMBPath
        {
            get { return new PropertyPath(StyretsNestlederListVMB); }
        }
        
        public static PropertyPath StyremedlemListVMBPath
        {
            get { return new PropertyPath(StyremedlemListVMB); }
        }
        
        /// <summary>
        /// Same pattern as the getters above: the path text is VaramedlemListVMB.
        /// </summary>
        public static PropertyPath VaramedlemListVMBPath
        {
            get { return new PropertyPath(VaramedlemListVMB); }
        }
    
	}
}
