using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc.Metadata
{
    /// <summary>
    /// Клас, призначений для зберігання назв методів NO_EditFamilyGroupViewModel
    /// </summary>
    public static class NO_EditFamilyGroupMetadata
    {
        /// <summary>
        /// Ægtefæller
        /// </summary>
        public const string OfficialsHusbandAndWifeListB = "OfficialsHusbandAndWifeListB";

        /// <summary>
        /// Samboende parforhold 
        /// </summary>
        public const string OfficialsLivingTogetherListB = "OfficialsLivingTogetherListB";

        /// <summary>
        /// Anden nær slægtskabsforhold
        /// </summary>
        public const string OfficialsOtherPairRelationListB = "OfficialsOtherPairRelationListB";

        /// <summary>
        /// Anden nær familierelation
        /// </summary>
        public const string OfficialsOtherFamilyRelationListB = "OfficialsOtherFamilyRelationListB";

        /// <summary>
        /// Name of the method that shows or hides the family group. The value is identical in every
        /// group's metadata.
        /// </summary>
        public const string SetVisibilityForGroup = "SetVisibilityForGroup";

        /// <summary>
        /// Назва методу встановлення поточної посади для зв’язку Bestyrelsesformand-Direktør
        /// </summary>
        public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";

        /// <summary>
        /// назва методу оновлення колекції посад для листів підлеглих
        /// </summary>
        public const string SetClientOfficialList = "SetClientOfficialList";

        /// <summary>
        /// Names of the handlers run after the period start and end dates change. They must match
        /// the member names exactly.
        /// </summary>
        public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
        public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";

        /// <summary>
        /// Name of the method that adds a new family relation entry.
        /// </summary>
        public const string CreateNewItem = "CreateNewItem";

        /// <summary>
        /// Binding paths for the family relation lists. Each getter creates a new PropertyPath from
        /// its constant.
        /// </summary>
        public static PropertyPath OfficialsHusbandAndWifeListBPath => new PropertyPath(OfficialsHusbandAndWifeListB);
        public static PropertyPath OfficialsLivingTogetherListBPath => new PropertyPath(OfficialsLivingTogetherListB);
        public static PropertyPath OfficialsOtherPairRelationListBPath => new PropertyPath(OfficialsOtherPairRelationListB);
        public static PropertyPath OfficialsOtherFamilyRelationListBPath => new PropertyPath(OfficialsOtherFamilyRelationListB);
    }
}
