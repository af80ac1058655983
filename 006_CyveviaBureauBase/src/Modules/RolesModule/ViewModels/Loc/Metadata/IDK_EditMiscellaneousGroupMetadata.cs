/*
 * Holds seven miscellaneous list names as constants equal to their identifiers and exposes each
 * through a getter that returns a new WPF PropertyPath over that text on every read. A caller can
 * use either form and get the same spelling.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class IDK_EditMiscellaneousGroupMetadata
    {
        public const string KontaktpersonListVMB = "KontaktpersonListVMB";
        /// <summary>
        /// InvoiceReferenceListVMB, LawyerListVMB and BankerListVMB follow the same scheme as the
        /// other names; only the exact text matters to the property each one names.
        /// </summary>
        public const string InvoiceReferenceListVMB = "InvoiceReferenceListVMB";
        public const string OekonomichefListVMB = "OekonomichefListVMB";
        public const string RegnskabschefListVMB = "RegnskabschefListVMB";
        public const string AndreListVMB = "AndreListVMB";
        public const string LawyerListVMB = "LawyerListVMB";
        public const string BankerListVMB = "BankerListVMB";


        public static PropertyPath KontaktpersonListVMBPath
        {
            get { return new PropertyPath(KontaktpersonListVMB); }
        }
        
        public static PropertyPath InvoiceReferenceListVMBPath
        {
            get { return new PropertyPath(InvoiceReferenceListVMB); }
        }
        
        public static PropertyPath OekonomichefListVMBPath
        {
            get { return new PropertyPath(OekonomichefListVMB); }
        }
        
        public static PropertyPath RegnskabschefListVMBPath
        {
            get { return new PropertyPath(RegnskabschefListVMB); }
        }
        
        public static PropertyPath AndreListVMBPath
        {
            get { return new PropertyPath(AndreListVMB); }
        }
        
        /// <summary>
        /// The getters follow the constants in the same order; this one's Path text is
        /// LawyerListVMB.
        /// </summary>
        public static PropertyPath LawyerListVMBPath
        {
            get { return new PropertyPath(LawyerListVMB); }
        }
        
        public static PropertyPath BankerListVMBPath
        {
            get { return new PropertyPath(BankerListVMB); }
        }
    
	}
}
