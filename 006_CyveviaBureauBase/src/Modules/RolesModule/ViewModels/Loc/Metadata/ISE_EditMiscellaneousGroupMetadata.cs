/*
 * Defines seven property names as string constants matching their identifiers, with a PropertyPath
 * property per constant that wraps it afresh on every read. OfficialsContactPersonListVMB,
 * OfficialsInvoiceReferenceListVMB, OfficialsLawyerListVMB and OfficialsBankerListVMB carry the
 * same text as in INO_EditMiscellaneousGroupMetadata. The other three appear only here.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class ISE_EditMiscellaneousGroupMetadata
    {
        #region -- Constants --

        /// <summary>
        /// Although its text equals the INO constant of the same name, this is a separate field, so
        /// either can change without the other.
        /// </summary>
        public const string OfficialsContactPersonListVMB = "OfficialsContactPersonListVMB";
        public const string OfficialsInvoiceReferenceListVMB = "OfficialsInvoiceReferenceListVMB";
        /// <summary>
        /// Appears in no other metadata class shown here; the text is the only thing a path built
        /// from it matches on.
        /// </summary>
        public const string OfficialsLiquidatorListVMB = "OfficialsLiquidatorListVMB";
        public const string OfficialsNextOfKinListVMB = "OfficialsNextOfKinListVMB";
        public const string OfficialsOtherListVMB = "OfficialsOtherListVMB";
        public const string OfficialsLawyerListVMB = "OfficialsLawyerListVMB";
        public const string OfficialsBankerListVMB = "OfficialsBankerListVMB";

      #endregion --- Constants ---

        /// <summary>
        /// Each read allocates a new PropertyPath holding the single-step path text from the
        /// matching constant.
        /// </summary>
        public static PropertyPath OfficialsContactPersonListVMBPath { get { return new PropertyPath(OfficialsContactPersonListVMB); } }

        public static PropertyPath OfficialsInvoiceReferenceListVMBPath { get { return new PropertyPath(OfficialsInvoiceReferenceListVMB); } }

        public static PropertyPath OfficialsLiquidatorListVMBPath { get { return new PropertyPath(OfficialsLiquidatorListVMB); } }

        public static PropertyPath OfficialsNextOfKinListVMBPath { get { return new PropertyPath(OfficialsNextOfKinListVMB); } }

        public static PropertyPath OfficialsOtherListVMBPath { get { return new PropertyPath(OfficialsOtherListVMB); } }

        public static PropertyPath OfficialsLawyerListVMBPath { get { return new PropertyPath(OfficialsLawyerListVMB); } }

        public static PropertyPath OfficialsBankerListVMBPath { get { return new PropertyPath(OfficialsBankerListVMB); } }
    }
}
