/*
 * Lists five property names as string constants equal to their identifiers, each with a Path
 * property that builds a WPF PropertyPath from it when read. The class holds no mutable state, so
 * the getters return the same path text whatever the order of calls.
 */
using System.Windows;
using Cyvevia.Bureau.Controls.Common;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc.Metadata
{
    public static class ISE_EditManagementGroupMetadata
    {
        #region -- Constants --

        /// <summary>
        /// Shortest name in this class; the value must still equal the target property's name
        /// exactly, capitals included.
        /// </summary>
        public const string OfficialsVDListB = "OfficialsVDListB";
        public const string OfficialsViceVDListB = "OfficialsViceVDListB";
        public const string OfficialsFirmatecknareListB = "OfficialsFirmatecknareListB";
        public const string OfficialsExternFirmatecknareListB = "OfficialsExternFirmatecknareListB";
        public const string OfficialsDelgivningsmottagareListB = "OfficialsDelgivningsmottagareListB";

      #endregion --- Constants ---

        /// <summary>
        /// Each read builds one new PropertyPath whose single step is the constant above.
        /// </summary>
        public static PropertyPath OfficialsVDListBPath { get { return new PropertyPath(OfficialsVDListB); } }

        public static PropertyPath OfficialsViceVDListBPath { get { return new PropertyPath(OfficialsViceVDListB); } }

        public static PropertyPath OfficialsFirmatecknareListBPath { get { return new PropertyPath(OfficialsFirmatecknareListB); } }

        public static PropertyPath OfficialsExternFirmatecknareListBPath { get { return new PropertyPath(OfficialsExternFirmatecknareListB); } }

        public static PropertyPath OfficialsDelgivningsmottagareListBPath { get { return new PropertyPath(OfficialsDelgivningsmottagareListB); } }
    }
}
