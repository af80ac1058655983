/*
 * Holds four management list names as constants equal to their identifiers and wraps each in a
 * one-step WPF PropertyPath, built fresh on each read, so the text and the binding path cannot
 * drift apart.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class INO_EditManagementGroupMetadata
    {
        /// <summary>
        /// These names end in ListB rather than the ListVMB used in the auditor and board classes
        /// beside this one, and a path must carry the exact text of the property it names.
        /// </summary>
        public const string OfficialsDagligLederAdministrerendeDirektorListB = "OfficialsDagligLederAdministrerendeDirektorListB";
        public const string OfficialsViseAdministrerendeDrektorListB = "OfficialsViseAdministrerendeDrektorListB";
        public const string OfficialsSignaturinnehaverListB = "OfficialsSignaturinnehaverListB";
        public const string OfficialsProkurainnehaverListB = "OfficialsProkurainnehaverListB";


        public static PropertyPath OfficialsDagligLederAdministrerendeDirektorListBPath
        {
            get { return new PropertyPath(OfficialsDagligLederAdministrerendeDirektorListB); }
        }
        
        public static PropertyPath OfficialsViseAdministrerendeDrektorListBPath
        {
            get { return new PropertyPath(OfficialsViseAdministrerendeDrektorListB); }
        }
        
        public static PropertyPath OfficialsSignaturinnehaverListBPath
        {
            get { return new PropertyPath(OfficialsSignaturinnehaverListB); }
        }
        
        public static PropertyPath OfficialsProkurainnehaverListBPath
        {
            get { return new PropertyPath(OfficialsProkurainnehaverListB); }
        }
    
	}
}
