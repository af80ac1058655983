/*
 * Keeps four official lists for a client's family relations: married, living together, other pair
 * relation and other family relation. It passes the group's officials, client official list and
 * period dates down to each list. The constructor creates and tags the lists. The overridden base
 * hooks do the copying, and CreateNewItem sends a new entry to the matching list. Unlike the other
 * role groups, visibility here depends only on whether the client is a private person. The lists'
 * contents play no part, and no illegal flags are set.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// Edit group for the relations of the client.
    /// </summary>
    public class NO_EditFamilyGroup : OfficialGroupBase, INO_EditFamilyGroup
    {
        public NO_EditFamilyGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            // The lists are created from the container first, because the tagging below and every
            // later hook reach into them through Value.
            OfficialsHusbandAndWifeListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsLivingTogetherListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsOtherPairRelationListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsOtherFamilyRelationListB = configurator.CreateFromContainer<IOfficialListVM>();

            // Each tag sets which relation a list holds. The four tags match the four cases in
            // CreateNewItem.
            OfficialsHusbandAndWifeListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_HusbandAndWife;
            OfficialsLivingTogetherListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_LivingTogether;
            OfficialsOtherPairRelationListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_OtherPairRelation;
            OfficialsOtherFamilyRelationListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_OtherFamilyRelation;
        }

        public IBoundProperty<IOfficialListVM> OfficialsHusbandAndWifeListB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsLivingTogetherListB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsOtherPairRelationListB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsOtherFamilyRelationListB { get; set; }
        /// <summary>
        /// Family group is always visible when client is a person
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            // parentOfficial must be set before this runs, since it is read without a check.
            if (parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_PrivatePerson)
            {
                IsVisibleB.Value = true;
                return;
            }
            // Every person type other than private person hides the group, even if its lists
            // already hold relations.
            IsVisibleB.Value = false;
        }

        protected override void SetParentAndChildOfficialToLists()
        {
            // Gives all four lists the same parentOfficial and childClientOfficial as the group.
            OfficialsHusbandAndWifeListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsHusbandAndWifeListB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsLivingTogetherListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsLivingTogetherListB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsOtherPairRelationListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsOtherPairRelationListB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsOtherFamilyRelationListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsOtherFamilyRelationListB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        protected override void SetClientOfficialList()
        {
            // All four lists receive the group's ClientOfficialList.
            OfficialsHusbandAndWifeListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsLivingTogetherListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsOtherPairRelationListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsOtherFamilyRelationListB.Value.ClientOfficialList = ClientOfficialList;
        }

        protected override void AfterSetCurrentPeriodStartDate()
        {
            // Copies the group's start date into each relation list so all four share one period
            // start. The end-date hook below does the same for the period end.
            OfficialsHusbandAndWifeListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsLivingTogetherListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsOtherPairRelationListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsOtherFamilyRelationListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            OfficialsHusbandAndWifeListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsLivingTogetherListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsOtherPairRelationListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsOtherFamilyRelationListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        public override void CreateNewItem(int officialTypeId)
        {
            // Only the four relation types create an item. Any other id, such as
            // (int)OfficialTypeEnum.NO_Revisor, falls through and nothing is added.
            switch (officialTypeId)
            {
                case (int) OfficialTypeEnum.NO_HusbandAndWife:
                    OfficialsHusbandAndWifeListB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.NO_LivingTogether:
                    OfficialsLivingTogetherListB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.NO_OtherPairRelation:
                    OfficialsOtherPairRelationListB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.NO_OtherFamilyRelation:
                    OfficialsOtherFamilyRelationListB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }
    }
}
