/*
 * Danish group with three board role lists: chair, deputy chair and member. Each list is bound to
 * its official type when the group is built. The overrides forward the group's period dates, the
 * parent and child officials, and the shared ClientOfficialList to every list. CreateNewItem
 * dispatches to a list by type id. SetVisibilityForGroup hides the group for a private person with
 * no board entries, and otherwise shows it.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// Danish board group: chair, deputy chair and members, one list per role.
    /// </summary>
    public class DK_EditBoardGroup : OfficialGroupBase, IDK_EditBoardGroup
    {
        public DK_EditBoardGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            // Each list view model is taken from the container and then given the single board
            // type it handles.
            BestyrelsesformandListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            BestyrelsesnaestformandListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            BestyrelsesmedlemListVMB = configurator.CreateFromContainer<IOfficialListVM>();

            // These pairings of list and type are what CreateNewItem's cases must match, so
            // changing one means changing the other.
            BestyrelsesformandListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Bestyrelsesformand;
            BestyrelsesnaestformandListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Bestyrelsesnaestformand;
            BestyrelsesmedlemListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Bestyrelsesmedlem;
        }

        public IBoundProperty<IOfficialListVM> BestyrelsesformandListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> BestyrelsesnaestformandListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> BestyrelsesmedlemListVMB { get; set; }

        /// <summary>
        /// Routes a new item to the list whose official type equals the id; other ids create nothing.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            // For example, the DK_Bestyrelsesmedlem id goes to the member list. An auditor type id
            // matches no case, so nothing is created.
            switch (officialTypeId)
            {
                case (int) OfficialTypeEnum.DK_Bestyrelsesformand:
                    BestyrelsesformandListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.DK_Bestyrelsesnaestformand:
                    BestyrelsesnaestformandListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.DK_Bestyrelsesmedlem:
                    BestyrelsesmedlemListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Any legal form other than a private person may have a board, so the group is shown.
        /// For a private person the group shows only when a list has entries, and those are flagged.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            // parentOfficial must be set before this runs, because it is dereferenced directly.
            if (parentOfficial.PersonTypeEnum != PersonTypeEnum.DK_Privatperson)
            {
                IsVisibleB.Value = true;
                return;
            }

            // For example, a private person with only a chair entry makes the group visible. Only
            // the chair list's flag is then set true, and the other two are set false.
            var isVisible = BestyrelsesformandListVMB.Value.OfficialsListB.Value.Any() ||
                            BestyrelsesnaestformandListVMB.Value.OfficialsListB.Value.Any() ||
                            BestyrelsesmedlemListVMB.Value.OfficialsListB.Value.Any();

            // The flags change only in this branch. When every list is empty, or the parent is not
            // a private person, the earlier flag values stay.
            if (isVisible)
            {
                BestyrelsesformandListVMB.Value.IsIllegalOfficialB.Value = BestyrelsesformandListVMB.Value.OfficialsListB.Value.Any();
                BestyrelsesnaestformandListVMB.Value.IsIllegalOfficialB.Value = BestyrelsesnaestformandListVMB.Value.OfficialsListB.Value.Any();
                BestyrelsesmedlemListVMB.Value.IsIllegalOfficialB.Value = BestyrelsesmedlemListVMB.Value.OfficialsListB.Value.Any();
            }

            IsVisibleB.Value = isVisible;
        }

        protected override void AfterSetCurrentPeriodStartDate()
        {
            // The group's start date is copied into all three lists so they share one period.
            BestyrelsesformandListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            BestyrelsesnaestformandListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            BestyrelsesmedlemListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            // The end date is forwarded the same way as the start date.
            BestyrelsesformandListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            BestyrelsesnaestformandListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            BestyrelsesmedlemListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        protected override void SetParentAndChildOfficialToLists()
        {
            // Every list receives the same parent and child pair.
            BestyrelsesformandListVMB.Value.ParentOfficialB.Value = parentOfficial;
            BestyrelsesformandListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            BestyrelsesnaestformandListVMB.Value.ParentOfficialB.Value = parentOfficial;
            BestyrelsesnaestformandListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            BestyrelsesmedlemListVMB.Value.ParentOfficialB.Value = parentOfficial;
            BestyrelsesmedlemListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        protected override void SetClientOfficialList()
        {
            // The three lists share one collection instance rather than separate copies.
            BestyrelsesformandListVMB.Value.ClientOfficialList = ClientOfficialList;
            BestyrelsesnaestformandListVMB.Value.ClientOfficialList = ClientOfficialList;
            BestyrelsesmedlemListVMB.Value.ClientOfficialList = ClientOfficialList;
        }
    }
}
