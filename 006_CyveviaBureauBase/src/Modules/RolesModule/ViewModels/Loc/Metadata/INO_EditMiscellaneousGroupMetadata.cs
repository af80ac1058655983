/*
 * Supplies nine fixed property names and a matching WPF PropertyPath for each, so other code can
 * use a compiled identifier instead of retyping the text. Each string constant holds exactly its
 * own identifier name. Each Path property wraps the constant with the same stem in a new
 * PropertyPath on every read. The class stores nothing but the constants, so it has no shared
 * state and needs no order of calls.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    /// <summary>
    /// Static, so it cannot be instantiated; code reads its members through the type name, and XAML
    /// can reach them through x:Static.
    /// </summary>
    public static class INO_EditMiscellaneousGroupMetadata
    {
        #region -- Constants --

        /// <summary>
        /// A const string is copied into every compiled caller, so a changed value reaches other
        /// assemblies only after they are rebuilt.
        /// </summary>
        public const string OfficialsContactPersonListVMB = "OfficialsContactPersonListVMB";
        public const string OfficialsInvoiceReferenceListVMB = "OfficialsInvoiceReferenceListVMB";
        public const string OfficialsOkonomisjefListVMB = "OfficialsOkonomisjefListVMB";
        public const string OfficialsRegnskapssjefListVMB = "OfficialsRegnskapssjefListVMB";
        public const string OfficialsRegnskapsforerListVMB = "OfficialsRegnskapsforerListVMB";
        public const string OfficialsForretningsforerListVMB = "OfficialsForretningsforerListVMB";
        public const string OfficialsAndreListVMB = "OfficialsAndreListVMB";
        public const string OfficialsLawyerListVMB = "OfficialsLawyerListVMB";
        public const string OfficialsBankerListVMB = "OfficialsBankerListVMB";

      #endregion --- Constants ---

        /// <summary>
        /// Each read builds a fresh PropertyPath, so two reads give two distinct objects; the text
        /// has no dot or index, so it names one property directly on the source.
        /// </summary>
        public static PropertyPath OfficialsContactPersonListVMBPath { get { return new PropertyPath(OfficialsContactPersonListVMB); } }

        public static PropertyPath OfficialsInvoiceReferenceListVMBPath { get { return new PropertyPath(OfficialsInvoiceReferenceListVMB); } }

        public static PropertyPath OfficialsOkonomisjefListVMBPath { get { return new PropertyPath(OfficialsOkonomisjefListVMB); } }

        public static PropertyPath OfficialsRegnskapssjefListVMBPath { get { return new PropertyPath(OfficialsRegnskapssjefListVMB); } }

        public static PropertyPath OfficialsRegnskapsforerListVMBPath { get { return new PropertyPath(OfficialsRegnskapsforerListVMB); } }

        public static PropertyPath OfficialsForretningsforerListVMBPath { get { return new PropertyPath(OfficialsForretningsforerListVMB); } }

        public static PropertyPath OfficialsAndreListVMBPath { get { return new PropertyPath(OfficialsAndreListVMB); } }

        public static PropertyPath OfficialsLawyerListVMBPath { get { return new PropertyPath(OfficialsLawyerListVMB); } }

        public static PropertyPath OfficialsBankerListVMBPath { get { return new PropertyPath(OfficialsBankerListVMB); } }
    }
}
