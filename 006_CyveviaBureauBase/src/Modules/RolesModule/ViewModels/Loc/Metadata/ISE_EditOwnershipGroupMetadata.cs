/*
 * Names seven properties as string constants whose values repeat their identifiers, and wraps each
 * in a WPF PropertyPath through a getter that builds a new one on every read.
 * OfficialsDaughterCompanyListVMB and OfficialsSoleProprietorshipListVMB have the same text as in
 * INO_EditOwnershipGroupMetadata. The other five appear only in this class.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class ISE_EditOwnershipGroupMetadata
    {
        #region -- Constants --

        /// <summary>
        /// Being const, the value is fixed at compile time and copied into callers, so callers
        /// built against an older value keep it until they are rebuilt.
        /// </summary>
        public const string OfficialsDaughterCompanyListVMB = "OfficialsDaughterCompanyListVMB";
        public const string OfficialsSoleProprietorshipListVMB = "OfficialsSoleProprietorshipListVMB";
        public const string OfficialsShareHolderListVMB = "OfficialsShareHolderListVMB";
        public const string OfficialsBolagsmanListVMB = "OfficialsBolagsmanListVMB";
        public const string OfficialsKommanditDelagareListVMB = "OfficialsKommanditDelagareListVMB";
        public const string OfficialsKomplementarListVMB = "OfficialsKomplementarListVMB";
        public const string OfficialsVerkligHuvudmanListVMB = "OfficialsVerkligHuvudmanListVMB";

      #endregion --- Constants ---

        /// <summary>
        /// The getter has no guard, and needs none: the constant is never null or empty, so
        /// PropertyPath always receives usable text.
        /// </summary>
        public static PropertyPath OfficialsDaughterCompanyListVMBPath { get { return new PropertyPath(OfficialsDaughterCompanyListVMB); } }

        public static PropertyPath OfficialsSoleProprietorshipListVMBPath { get { return new PropertyPath(OfficialsSoleProprietorshipListVMB); } }

        /// <summary>
        /// Like its neighbours, it turns the constant into a one-step path naming a single property
        /// on the source.
        /// </summary>
        public static PropertyPath OfficialsShareHolderListVMBPath { get { return new PropertyPath(OfficialsShareHolderListVMB); } }

        public static PropertyPath OfficialsBolagsmanListVMBPath { get { return new PropertyPath(OfficialsBolagsmanListVMB); } }

        public static PropertyPath OfficialsKommanditDelagareListVMBPath { get { return new PropertyPath(OfficialsKommanditDelagareListVMB); } }

        public static PropertyPath OfficialsKomplementarListVMBPath { get { return new PropertyPath(OfficialsKomplementarListVMB); } }

        public static PropertyPath OfficialsVerkligHuvudmanListVMBPath { get { return new PropertyPath(OfficialsVerkligHuvudmanListVMB); } }
    }
}
