/*
 * Holds three ownership list names as constants equal to their identifiers and gives each a getter
 * that returns a new one-step WPF PropertyPath over it.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class IDK_EditOwnershipGroupMetadata
    {
        /// <summary>
        /// Two of the three carry an Officials prefix and one does not; each path uses the full
        /// text as written.
        /// </summary>
        public const string AktionaerListVMB = "AktionaerListVMB";
        public const string OfficialsDaughterCompanyListVMB = "OfficialsDaughterCompanyListVMB";
        public const string OfficialsSoleProprietorshipListVMB = "OfficialsSoleProprietorshipListVMB";


        public static PropertyPath AktionaerListVMBPath
        {
            get { return new PropertyPath(AktionaerListVMB); }
        }
        
        public static PropertyPath OfficialsDaughterCompanyListVMBPath
        {
            get { return new PropertyPath(OfficialsDaughterCompanyListVMB); }
        }
        
        public static PropertyPath OfficialsSoleProprietorshipListVMBPath
        {
            get { return new PropertyPath(OfficialsSoleProprietorshipListVMB); }
        }
    
	}
}
