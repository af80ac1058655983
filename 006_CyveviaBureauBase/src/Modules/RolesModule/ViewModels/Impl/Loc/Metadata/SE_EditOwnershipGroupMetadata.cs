/*
 * Holds seven property names ending in ListVMB and six method names as string constants, each
 * value equal to its identifier. Every read of a path property builds a new WPF PropertyPath from
 * the matching property name. The class is static and keeps no state, so members can be read in
 * any order.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    public static class SE_EditOwnershipGroupMetadata
    {
        #region Property names

        /// <summary>
        /// There are seven list names, matching the largest SE groups in count. Each value repeats
        /// its identifier character for character, which the path below passes on unchanged.
        /// </summary>
        public const string OfficialsDaughterCompanyListVMB = "OfficialsDaughterCompanyListVMB";
        public const string OfficialsShareHolderListVMB = "OfficialsShareHolderListVMB";
        public const string OfficialsSoleProprietorshipListVMB = "OfficialsSoleProprietorshipListVMB";
        public const string OfficialsBolagsmanListVMB = "OfficialsBolagsmanListVMB";
        public const string OfficialsKommanditDelagareListVMB = "OfficialsKommanditDelagareListVMB";
        public const string OfficialsKomplementarListVMB = "OfficialsKomplementarListVMB";
        public const string OfficialsVerkligHuvudmanListVMB = "OfficialsVerkligHuvudmanListVMB";
        #endregion
        #region Method names
        /// <summary>
        /// This is the same set of six method names found in each SE group class. Because all of
        /// them are constants, their values are fixed when callers are compiled.
        /// </summary>
        public const string CreateNewItem= "CreateNewItem";
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
        public const string SetClientOfficialList = "SetClientOfficialList";
        #endregion
        #region Property paths

        /// <summary>
        /// Each read allocates a new PropertyPath, seven in all, one per name above and in the same
        /// order.
        /// </summary>
        public static System.Windows.PropertyPath OfficialsDaughterCompanyListVMBPath => new System.Windows.PropertyPath(OfficialsDaughterCompanyListVMB);
        public static System.Windows.PropertyPath OfficialsShareHolderListVMBPath => new System.Windows.PropertyPath(OfficialsShareHolderListVMB);
        public static System.Windows.PropertyPath OfficialsSoleProprietorshipListVMBPath => new System.Windows.PropertyPath(OfficialsSoleProprietorshipListVMB);
        public static System.Windows.PropertyPath OfficialsBolagsmanListVMBPath => new System.Windows.PropertyPath(OfficialsBolagsmanListVMB);
        public static System.Windows.PropertyPath OfficialsKommanditDelagareListVMBPath => new System.Windows.PropertyPath(OfficialsKommanditDelagareListVMB);
        public static System.Windows.PropertyPath OfficialsKomplementarListVMBPath => new System.Windows.PropertyPath(OfficialsKomplementarListVMB);
        public static System.Windows.PropertyPath OfficialsVerkligHuvudmanListVMBPath => new System.Windows.PropertyPath(OfficialsVerkligHuvudmanListVMB);
        #endregion
    }
}
