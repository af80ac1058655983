/*
 * Maps seven property names containing List to compile-time string constants, each with the same
 * text as its name. Each is also exposed as a WPF PropertyPath built from it on every property
 * read. The constants and Path properties appear in the same order, one Path per constant.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class ISE_EditBoardGroupMetadata
    {
        #region -- Constants --

        /// <summary>
        /// Like every constant here, the value is inlined at each use site at compile time, so
        /// callers keep the old text until they are rebuilt.
        /// </summary>
        public const string OfficialsOrdforandeListVMB = "OfficialsOrdforandeListVMB";
        public const string OfficialsViceOrdforandeListVMB = "OfficialsViceOrdforandeListVMB";
        public const string OfficialsLedamotListVMB = "OfficialsLedamotListVMB";
        public const string OfficialsSuppleanterListVMB = "OfficialsSuppleanterListVMB";
        public const string OfficialsArbetstagareRepListVMB = "OfficialsArbetstagareRepListVMB";
        public const string OfficialsKyrkoradetsOrdforandeListVMB = "OfficialsKyrkoradetsOrdforandeListVMB";
        public const string OfficialsKyrkoherdeListVMB = "OfficialsKyrkoherdeListVMB";

      #endregion --- Constants ---

        /// <summary>
        /// Wraps the constant, not a second copy of the literal, so the constant above is the only
        /// place to change this path's text.
        /// </summary>
        public static PropertyPath OfficialsOrdforandeListVMBPath { get { return new PropertyPath(OfficialsOrdforandeListVMB); } }

        public static PropertyPath OfficialsViceOrdforandeListVMBPath { get { return new PropertyPath(OfficialsViceOrdforandeListVMB); } }

        public static PropertyPath OfficialsLedamotListVMBPath { get { return new PropertyPath(OfficialsLedamotListVMB); } }

        public static PropertyPath OfficialsSuppleanterListVMBPath { get { return new PropertyPath(OfficialsSuppleanterListVMB); } }

        public static PropertyPath OfficialsArbetstagareRepListVMBPath { get { return new PropertyPath(OfficialsArbetstagareRepListVMB); } }

        public static PropertyPath OfficialsKyrkoradetsOrdforandeListVMBPath { get { return new PropertyPath(OfficialsKyrkoradetsOrdforandeListVMB); } }

        /// <summary>
        /// The final Path property; like the others, each read allocates a new PropertyPath from
        /// its constant.
        /// </summary>
        public static PropertyPath OfficialsKyrkoherdeListVMBPath { get { return new PropertyPath(OfficialsKyrkoherdeListVMB); } }
    }
}
