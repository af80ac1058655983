/*
 * Backs a management-roles section with four official-list view models, each created from the
 * container and bound to one OfficialTypeEnum value in the constructor. The overrides pass the
 * group's client official list, current period dates and parent/child officials down to all four
 * lists. CreateNewItem hands an add request to the one list matching the id. The group is visible
 * whatever the parent official is.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Controls;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    public class DK_EditManagementGroup : OfficialGroupBase, IDK_EditManagementGroup
    {
        #region Constructors

        /// <summary>
        /// Each list is created and then given its OfficialTypeB, and every later override reads
        /// .Value on these properties without a null check. Any list added here must also be wired
        /// into CreateNewItem and each of the four overrides, or it will miss the group's
        /// officials, client list or period.
        /// </summary>
        public DK_EditManagementGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            DagligLederAdministrerendeDirektoerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            ViseadministrerendeDirektoerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            DirektoerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            TegningsberettigetListVMB = configurator.CreateFromContainer<IOfficialListVM>();

            DagligLederAdministrerendeDirektoerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_DagligLederAdministrerendeDirektoer;
            ViseadministrerendeDirektoerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_ViseadministrerendeDirektoer;
            DirektoerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Direktoer;
            TegningsberettigetListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Tegningsberettiget;
        }

        #endregion Constructors

        public IBoundProperty<IOfficialListVM> DagligLederAdministrerendeDirektoerListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> ViseadministrerendeDirektoerListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> DirektoerListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> TegningsberettigetListVMB { get; set; }

        /// <summary>
        /// 48, 49, 51 and 92 map to the DagligLederAdministrerendeDirektoer,
        /// ViseadministrerendeDirektoer, Direktoer and Tegningsberettiget lists, and the id is
        /// forwarded unchanged. Any other id matches no case and is ignored.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            switch (officialTypeId)
            {
                case 48:
                    DagligLederAdministrerendeDirektoerListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 49:
                    ViseadministrerendeDirektoerListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 51:
                    DirektoerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case 92:
                    TegningsberettigetListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Visibility does not depend on parentOfficial here, so the group shows even before a
        /// parent official is set.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            IsVisibleB.Value = true;
        }

        /// <summary>
        /// Passes the group's client official list to each of the four lists.
        /// </summary>
        protected override void SetClientOfficialList()
        {
            DagligLederAdministrerendeDirektoerListVMB.Value.ClientOfficialList = ClientOfficialList;
            ViseadministrerendeDirektoerListVMB.Value.ClientOfficialList = ClientOfficialList;
            DirektoerListVMB.Value.ClientOfficialList = ClientOfficialList;
            TegningsberettigetListVMB.Value.ClientOfficialList = clientOfficialList;
        }

        /// <summary>
        /// Pushes the group's period start into every list. AfterSetCurrentPeriodEndDate below
        /// repeats this for the end date, so the four lists share one period.
        /// </summary>
        protected override void AfterSetCurrentPeriodStartDate()
        {
            DagligLederAdministrerendeDirektoerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            ViseadministrerendeDirektoerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            DirektoerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            TegningsberettigetListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            DagligLederAdministrerendeDirektoerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            ViseadministrerendeDirektoerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            DirektoerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            TegningsberettigetListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// All four lists share the group's parent and child client official, with the parent in
        /// ParentOfficialB and the child in ChildClientOfficialB for each one.
        /// </summary>
        protected override void SetParentAndChildOfficialToLists()
        {
            DagligLederAdministrerendeDirektoerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            DagligLederAdministrerendeDirektoerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            ViseadministrerendeDirektoerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            ViseadministrerendeDirektoerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            DirektoerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            DirektoerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            TegningsberettigetListVMB.Value.ParentOfficialB.Value = parentOfficial;
            TegningsberettigetListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }
    }
}
