/*
 * Lists the receipt view model's member names as string constants equal to their identifiers, and
 * pairs each of them with a PropertyPath property. All eight constants have a path, and each
 * property builds a new PropertyPath from its constant on every read.
 */
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.IReceiptVM
    /// </summary>
    public static class IReceiptVMMetadata
    {
                /// <summary>
                /// MaterialFileNames is the one name here without the B suffix.
                /// </summary>
                public const string MaterialFileNames = "MaterialFileNames";
        /// <summary>
        /// ReceiptAdminNameB, ReceiptExternalNameB and their Data counterparts differ by one word,
        /// so a mix-up still compiles and gives a different path.
        /// </summary>
        public const string ReceiptAdminNameB = "ReceiptAdminNameB";
        public const string ReceiptBureauDataB = "ReceiptBureauDataB";
        public const string ReceiptExternalNameB = "ReceiptExternalNameB";
        public const string ReceiptExternalDataB = "ReceiptExternalDataB";
        public const string DateStringB = "DateStringB";
        public const string IsReturnReceiptB = "IsReturnReceiptB";
        public const string CommentB = "CommentB";

        /// <summary>
        /// Each getter passes its constant straight to the PropertyPath constructor, so the path
        /// string equals the identifier; for example, MaterialFileNamesPath holds the path
        /// MaterialFileNames.
        /// </summary>
        public static System.Windows.PropertyPath MaterialFileNamesPath
        {
            get { return new System.Windows.PropertyPath(MaterialFileNames); }
        }

        public static System.Windows.PropertyPath ReceiptAdminNameBPath
        {
            get { return new System.Windows.PropertyPath(ReceiptAdminNameB); }
        }

        public static System.Windows.PropertyPath ReceiptBureauDataBPath
        {
            get { return new System.Windows.PropertyPath(ReceiptBureauDataB); }
        }

        public static System.Windows.PropertyPath ReceiptExternalNameBPath
        {
            get { return new System.Windows.PropertyPath(ReceiptExternalNameB); }
        }

        public static System.Windows.PropertyPath ReceiptExternalDataBPath
        {
            get { return new System.Windows.PropertyPath(ReceiptExternalDataB); }
        }

        public static System.Windows.PropertyPath DateStringBPath
        {
            get { return new System.Windows.PropertyPath(DateStringB); }
        }

        public static System.Windows.PropertyPath IsReturnReceiptBPath
        {
            get { return new System.Windows.PropertyPath(IsReturnReceiptB); }
        }

        /// <summary>
        /// This is the last of the eight paths; adding a name means a constant plus a wrapping
        /// property like this one.
        /// </summary>
        public static System.Windows.PropertyPath CommentBPath
        {
            get { return new System.Windows.PropertyPath(CommentB); }
        }
    }
}
