/*
 * Pairs eight name constants with eight PropertyPath getters, one per constant, and each getter
 * constructs a fresh path on every read. Seven of the names end in B; MaterialFileNames does not,
 * yet it gets a getter like the rest.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl.Metadata
{
    public static class ReceiptVMMetadata
    {
        /// <summary>
        /// These are const, so their text is baked into callers at compile time, and a renamed
        /// value requires rebuilding the assemblies that depend on it.
        /// </summary>
        public const string ReceiptBureauDataB  = "ReceiptBureauDataB";        
        public const string ReceiptExternalNameB= "ReceiptExternalNameB";
        public const string ReceiptExternalDataB= "ReceiptExternalDataB";
        public const string DateStringB         = "DateStringB";
        public const string IsReturnReceiptB    = "IsReturnReceiptB";
        public const string CommentB            = "CommentB";
        public const string ReceiptAdminNameB   = "ReceiptAdminNameB";
        public const string MaterialFileNames   = "MaterialFileNames";

        public static PropertyPath ReceiptBureauDataBPath
        {
            get { return new PropertyPath(ReceiptBureauDataB); }
        }

        public static PropertyPath ReceiptExternalNameBPath
        {
            get { return new PropertyPath(ReceiptExternalNameB); }
        }

        public static PropertyPath ReceiptExternalDataBPath
        {
            get { return new PropertyPath(ReceiptExternalDataB); }
        }

        public static PropertyPath DateStringBPath
        {
            get { return new PropertyPath(DateStringB); }
        }

        public static PropertyPath IsReturnReceiptBPath
        {
            get { return new PropertyPath(IsReturnReceiptB); }
        }

        public static PropertyPath CommentBPath
        {
            get { return new PropertyPath(CommentB); }
        }

        public static PropertyPath ReceiptAdminNameBPath
        {
            get { return new PropertyPath(ReceiptAdminNameB); }
        }

        /// <summary>
        /// This is built from MaterialFileNames as written, with no B suffix added, so any binding
        /// that uses it targets that exact name.
        /// </summary>
        public static PropertyPath MaterialFileNamesPath
        {
            get { return new PropertyPath(MaterialFileNames); }
        }
    }
}
