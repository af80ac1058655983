/*
 * Keeps four official lists for a client's board roles: leader, deputy leader, member and
 * substitute member. It passes the group's period dates, officials and client official list to
 * each list through the overridden base hooks. The constructor creates and tags the lists before
 * any hook can reach them. CreateNewItem sends a new entry to the list for its type.
 * SetVisibilityForGroup shows the group for company and cooperative person types. For any other
 * type, it shows the group only when the lists already hold entries, and then it marks them
 * illegal.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// Edit group for both boards (styre og varestyre).
    /// </summary>
    public class NO_EditBoardGroup : OfficialGroupBase, INO_EditBoardGroup
    {
        public NO_EditBoardGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            // The four lists come from the container, and the type tags below are written into
            // them right after, so each list knows its role before any other use.
            StyretsLederListVMB         = configurator.CreateFromContainer<IOfficialListVM>();
            StyretsNestlederListVMB     = configurator.CreateFromContainer<IOfficialListVM>();
            StyremedlemListVMB          = configurator.CreateFromContainer<IOfficialListVM>();
            VaramedlemListVMB           = configurator.CreateFromContainer<IOfficialListVM>();

            // Each tag pairs one list with one board role. The pairs match the four cases in
            // CreateNewItem.
            StyretsLederListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_StyretsLeder;
            StyretsNestlederListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_StyretsNestleder;
            StyremedlemListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Styremedlem;
            VaramedlemListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Varamedlem;
        }

        public IBoundProperty<IOfficialListVM> StyretsLederListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> StyretsNestlederListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> StyremedlemListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> VaramedlemListVMB { get; set; }

        public override void CreateNewItem(int officialTypeId)
        {
            // Ids outside the four board types are ignored with no effect. For example,
            // (int)OfficialTypeEnum.NO_Varamedlem adds an item only to VaramedlemListVMB.
            switch (officialTypeId)
            {
                case (int)OfficialTypeEnum.NO_StyretsLeder:
                    StyretsLederListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_StyretsNestleder:
                    StyretsNestlederListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_Styremedlem:
                    StyremedlemListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.NO_Varamedlem:
                    VaramedlemListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Sets the group visible if the client legal type is aksje, allmennaksje, ASA or andelslag,
        ///  also when the client is member for the current year.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            // parentOfficial is dereferenced without a check, so it must be set first. Any person
            // type in this list shows the group outright, including the SomMedlemOppsumering
            // variants, and leaves the illegal flags untouched. A type outside the list, such as a
            // private person, falls through to the data check below.
            if (parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_JointStockCompany ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_PublicLimitedCompany ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_AllmennAksjeselskapStatsforetak ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_AndelLagsmessigUtloserOmsetningsandel ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_AndelslagSBL ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_AndelslagSBLSomMedlemOppsumering ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_Andelslag ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_AndelslagSomMedlemOppsumering ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_ASASomMedlemOppsumering ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_AllmennAksjeselskapSomMedlemOppsumering ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_AllmennAksjeselskapStatsforetakSomMedlemOppsumering ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_AksjeselskapSomMedlemOppsumering ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_AndelLagsmessigUtloserOmsetningsandelSomMedlemOppsumering ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.NO_PublicLimitedCompany)
            {
                IsVisibleB.Value = true;
                return;
            }

            // For the remaining types, the group shows only if at least one of the four lists has
            // an entry, so existing board entries stay reachable.
            var isVisible = StyretsLederListVMB.Value.OfficialsListB.Value.Any() ||
                            StyretsNestlederListVMB.Value.OfficialsListB.Value.Any() ||
                            StyremedlemListVMB.Value.OfficialsListB.Value.Any() ||
                            VaramedlemListVMB.Value.OfficialsListB.Value.Any();

            if(isVisible)
            {
                // Unlike the per-list check in the auditors group, every list is flagged true once
                // any one has entries. A single substitute member therefore marks the empty leader
                // list illegal as well. When nothing is visible, the flags are not written.
                StyretsLederListVMB.Value.IsIllegalOfficialB.Value = true;
                StyretsNestlederListVMB.Value.IsIllegalOfficialB.Value = true;
                StyremedlemListVMB.Value.IsIllegalOfficialB.Value = true;
                VaramedlemListVMB.Value.IsIllegalOfficialB.Value = true;
            }

            IsVisibleB.Value = isVisible;
        }

        protected override void AfterSetCurrentPeriodStartDate()
        {
            // Copies the group's start date into all four lists so they share one period start.
            StyretsLederListVMB.Value.CurrentPeriodStartDateB.Value     = CurrentPeriodStartDateB.Value;
            StyretsNestlederListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            StyremedlemListVMB.Value.CurrentPeriodStartDateB.Value      = CurrentPeriodStartDateB.Value;
            VaramedlemListVMB.Value.CurrentPeriodStartDateB.Value       = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            // Copies the group's end date into all four lists, matching the start-date hook above.
            StyretsLederListVMB.Value.CurrentPeriodEndDateB.Value     = CurrentPeriodEndDateB.Value;
            StyretsNestlederListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            StyremedlemListVMB.Value.CurrentPeriodEndDateB.Value      = CurrentPeriodEndDateB.Value;
            VaramedlemListVMB.Value.CurrentPeriodEndDateB.Value       = CurrentPeriodEndDateB.Value;
        }

        protected override void SetParentAndChildOfficialToLists()
        {
            // Each list receives the same parent and child official pair as the group.
            StyretsLederListVMB.Value.ParentOfficialB.Value = parentOfficial;
            StyretsLederListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            StyretsNestlederListVMB.Value.ParentOfficialB.Value = parentOfficial;
            StyretsNestlederListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            StyremedlemListVMB.Value.ParentOfficialB.Value = parentOfficial;
            StyremedlemListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            VaramedlemListVMB.Value.ParentOfficialB.Value = parentOfficial;
            VaramedlemListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        protected override void SetClientOfficialList()
        {
            // Each of the four lists is handed the group's client official list.
            StyretsLederListVMB.Value.ClientOfficialList = clientOfficialList;
            StyretsNestlederListVMB.Value.ClientOfficialList = clientOfficialList;
            StyremedlemListVMB.Value.ClientOfficialList = clientOfficialList;
            VaramedlemListVMB.Value.ClientOfficialList = clientOfficialList;
        }
    }
}
