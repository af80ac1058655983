/*
 * Holds four property names as string constants, each equal to its own identifier, and four Path
 * properties that wrap them in new WPF PropertyPath objects on each read. Two names end in ListB
 * and two in ListVMB; the code treats both forms the same way.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class INO_EditOwnershipGroupMetadata
    {
        #region -- Constants --

        /// <summary>
        /// Only the exact text matters when a path resolves, so keep this value in step with the
        /// property it names if either is renamed.
        /// </summary>
        public const string OfficialsDeltagerListB = "OfficialsDeltagerListB";
        public const string OfficialsAksjonaererListB = "OfficialsAksjonaererListB";
        public const string OfficialsDaughterCompanyListVMB = "OfficialsDaughterCompanyListVMB";
        public const string OfficialsSoleProprietorshipListVMB = "OfficialsSoleProprietorshipListVMB";

      #endregion --- Constants ---

        public static PropertyPath OfficialsDeltagerListBPath { get { return new PropertyPath(OfficialsDeltagerListB); } }

        public static PropertyPath OfficialsAksjonaererListBPath { get { return new PropertyPath(OfficialsAksjonaererListB); } }

        public static PropertyPath OfficialsDaughterCompanyListVMBPath { get { return new PropertyPath(OfficialsDaughterCompanyListVMB); } }

        public static PropertyPath OfficialsSoleProprietorshipListVMBPath { get { return new PropertyPath(OfficialsSoleProprietorshipListVMB); } }
    }
}
