/*
 * Provides six property names containing List as string constants equal to their identifiers, plus
 * a PropertyPath property for each. Each of those properties builds a new path from its constant
 * on every read. No state is kept, and the members can be read in any order.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class ISE_EditAuditorsGroupMetadata
    {
        #region -- Constants --

        /// <summary>
        /// OfficialsRevisorListVMB and the next constant share a leading stem, but path resolution
        /// treats them as separate, unrelated strings.
        /// </summary>
        public const string OfficialsRevisorListVMB = "OfficialsRevisorListVMB";
        public const string OfficialsRevisorsSuppleantListVMB = "OfficialsRevisorsSuppleantListVMB";
        public const string OfficialsMainRevisorListVMB = "OfficialsMainRevisorListVMB";
        public const string OfficialsLekmannaRevisorListVMB = "OfficialsLekmannaRevisorListVMB";
        public const string OfficialsLekmannaRevisorSuppleantListVMB = "OfficialsLekmannaRevisorSuppleantListVMB";
        public const string OfficialsRevisionsbolagListVMB = "OfficialsRevisionsbolagListVMB";

      #endregion --- Constants ---

        /// <summary>
        /// The text holds no dot, so the resulting path resolves a single property on whatever
        /// object serves as the source.
        /// </summary>
        public static PropertyPath OfficialsRevisorListVMBPath { get { return new PropertyPath(OfficialsRevisorListVMB); } }

        public static PropertyPath OfficialsRevisorsSuppleantListVMBPath { get { return new PropertyPath(OfficialsRevisorsSuppleantListVMB); } }

        public static PropertyPath OfficialsMainRevisorListVMBPath { get { return new PropertyPath(OfficialsMainRevisorListVMB); } }

        public static PropertyPath OfficialsLekmannaRevisorListVMBPath { get { return new PropertyPath(OfficialsLekmannaRevisorListVMB); } }

        public static PropertyPath OfficialsLekmannaRevisorSuppleantListVMBPath { get { return new PropertyPath(OfficialsLekmannaRevisorSuppleantListVMB); } }

        public static PropertyPath OfficialsRevisionsbolagListVMBPath { get { return new PropertyPath(OfficialsRevisionsbolagListVMB); } }
    }
}
