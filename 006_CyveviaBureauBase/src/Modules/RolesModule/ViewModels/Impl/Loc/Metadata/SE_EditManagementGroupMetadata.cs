/*
 * Holds five property names ending in ListB and six method names as string constants, each value
 * equal to its identifier. Each of the five property names also yields a new single-step WPF
 * PropertyPath on every read. Nothing is cached.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class SE_EditManagementGroupMetadata
    {
        #region Property names

        /// <summary>
        /// There are five names, using the same ListB suffix as the family group. Each pairs with
        /// exactly one path below, in the same order.
        /// </summary>
        public const string OfficialsVDListB = "OfficialsVDListB";
        public const string OfficialsViceVDListB = "OfficialsViceVDListB";
        public const string OfficialsFirmatecknareListB = "OfficialsFirmatecknareListB";
        public const string OfficialsExternFirmatecknareListB = "OfficialsExternFirmatecknareListB";
        public const string OfficialsDelgivningsmottagareListB = "OfficialsDelgivningsmottagareListB";

        #endregion
        #region Method names
        /// <summary>
        /// These six method names repeat those of the other SE group classes, in yet another order.
        /// As elsewhere, method names get no paths.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";
        public const string SetClientOfficialList = "SetClientOfficialList";
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
        #endregion
        #region Property paths

        /// <summary>
        /// Each read returns a separate instance, so a caller may keep or modify it without
        /// affecting anyone else.
        /// </summary>
        public static System.Windows.PropertyPath OfficialsVDListBPath => new System.Windows.PropertyPath(OfficialsVDListB);
        public static System.Windows.PropertyPath OfficialsViceVDListBPath => new System.Windows.PropertyPath(OfficialsViceVDListB);
        public static System.Windows.PropertyPath OfficialsFirmatecknareListBPath => new System.Windows.PropertyPath(OfficialsFirmatecknareListB);
        public static System.Windows.PropertyPath OfficialsExternFirmatecknareListBPath => new System.Windows.PropertyPath(OfficialsExternFirmatecknareListB);
        public static System.Windows.PropertyPath OfficialsDelgivningsmottagareListBPath => new System.Windows.PropertyPath(OfficialsDelgivningsmottagareListB);
        #endregion
    }
}
