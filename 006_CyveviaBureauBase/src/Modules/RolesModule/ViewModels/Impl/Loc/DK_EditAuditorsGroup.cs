/*
 * Danish group with three role lists for auditors: signing auditor, co-auditor and executing
 * auditor. Each list is fixed to its official type in the constructor. The overrides push the
 * group's period dates, the parent and child officials, and the shared ClientOfficialList down to
 * all three lists. CreateNewItem dispatches to a list by type id. SetVisibilityForGroup decides
 * whether the group shows, based on the parent's person type and on which lists have entries.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// Danish auditors group, one list per auditor role.
    /// </summary>
    public class DK_EditAuditorsGroup : OfficialGroupBase, IDK_EditAuditorsGroup
    {
        public DK_EditAuditorsGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            // Each list view model comes from the container and is then given the single official
            // type it handles.
            RevisorListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            MedrevisorListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            UdfoerendeRevisorListVMB = configurator.CreateFromContainer<IOfficialListVM>();

            // These pairings of list and type are what CreateNewItem's cases must match.
            RevisorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_UnderskrivendeRevisor;
            MedrevisorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Medrevisor;
            UdfoerendeRevisorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_UdfoerendeRevisor;
        }

        public IBoundProperty<IOfficialListVM> RevisorListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> MedrevisorListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> UdfoerendeRevisorListVMB { get; set; }

        /// <summary>
        /// Routes a new item to the list whose official type equals the id; other ids create nothing.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            // For example, the DK_Medrevisor id goes to MedrevisorListVMB. A board type id matches
            // no case, so nothing is created.
            switch (officialTypeId)
            {
                case (int) OfficialTypeEnum.DK_UnderskrivendeRevisor:
                    RevisorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.DK_Medrevisor:
                    MedrevisorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.DK_UdfoerendeRevisor:
                    UdfoerendeRevisorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Any legal form other than a private person may have auditors, so the group is shown.
        /// For a private person the group shows only when a list has entries, and those are flagged.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            // parentOfficial must be set before this runs, because it is read without a null
            // check.
            if (parentOfficial.PersonTypeEnum != PersonTypeEnum.DK_Privatperson)
            {
                IsVisibleB.Value = true;
                return;
            }

            // For example, an empty signing list and a co-auditor list with one entry make the
            // group visible. The signing flag is then set false and the co-auditor flag true.
            var isVisible = RevisorListVMB.Value.OfficialsListB.Value.Any() ||
                            MedrevisorListVMB.Value.OfficialsListB.Value.Any() ||
                            UdfoerendeRevisorListVMB.Value.OfficialsListB.Value.Any();

            // The flags are touched only in this branch. When all three lists are empty, or the
            // parent is not a private person, the flags keep whatever values they had.
            if (isVisible)
            {
                RevisorListVMB.Value.IsIllegalOfficialB.Value = RevisorListVMB.Value.OfficialsListB.Value.Any();
                MedrevisorListVMB.Value.IsIllegalOfficialB.Value = MedrevisorListVMB.Value.OfficialsListB.Value.Any();
                UdfoerendeRevisorListVMB.Value.IsIllegalOfficialB.Value = UdfoerendeRevisorListVMB.Value.OfficialsListB.Value.Any();
            }

            IsVisibleB.Value = isVisible;
        }

        protected override void AfterSetCurrentPeriodStartDate()
        {
            // Each list gets the group's start date, so all three filter against the same period.
            RevisorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            MedrevisorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            UdfoerendeRevisorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            RevisorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            MedrevisorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            UdfoerendeRevisorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// Every list receives the same parent and child pair.
        /// </summary>
        protected override void SetParentAndChildOfficialToLists()
        {
            RevisorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            RevisorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            MedrevisorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            MedrevisorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            UdfoerendeRevisorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            UdfoerendeRevisorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        protected override void SetClientOfficialList()
        {
            // All three lists get the same collection instance, not copies of it.
            RevisorListVMB.Value.ClientOfficialList = ClientOfficialList;
            MedrevisorListVMB.Value.ClientOfficialList = ClientOfficialList;
            UdfoerendeRevisorListVMB.Value.ClientOfficialList = ClientOfficialList;
        }
    }
}
