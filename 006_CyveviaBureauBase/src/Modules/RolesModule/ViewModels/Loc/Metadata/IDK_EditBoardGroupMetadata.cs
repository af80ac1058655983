/*
 * Holds three board list names as constants equal to their identifiers and gives each a getter
 * returning a new one-step WPF PropertyPath, so code that needs text and code that needs a path
 * agree.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class IDK_EditBoardGroupMetadata
    {
        public const string BestyrelsesformandListVMB = "BestyrelsesformandListVMB";
        public const string BestyrelsesnaestformandListVMB = "BestyrelsesnaestformandListVMB";
        public const string BestyrelsesmedlemListVMB = "BestyrelsesmedlemListVMB";


        public static PropertyPath BestyrelsesformandListVMBPath
        {
            get { return new PropertyPath(BestyrelsesformandListVMB); }
        }
        
        /// <summary>
        /// Returns a fresh object on each read; its Path text is BestyrelsesnaestformandListVMB.
        /// </summary>
        public static PropertyPath BestyrelsesnaestformandListVMBPath
        {
            get { return new PropertyPath(BestyrelsesnaestformandListVMB); }
        }
        
        public static PropertyPath BestyrelsesmedlemListVMBPath
        {
            get { return new PropertyPath(BestyrelsesmedlemListVMB); }
        }
    
	}
}
