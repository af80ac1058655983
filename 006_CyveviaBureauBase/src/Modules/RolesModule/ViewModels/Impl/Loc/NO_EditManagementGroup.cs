/*
 * Keeps four official lists for a client's management roles: general manager, deputy managing
 * director, signature holder and procuration holder. The constructor creates and tags these lists.
 * The overridden base hooks then copy the client official list, period dates and parent and child
 * officials into each list. CreateNewItem sends a new entry to the list for its type.
 * SetVisibilityForGroup shows the group for every client that is not a private person. For a
 * private person, it shows the group only when entries exist, and then it marks every list
 * illegal.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// Edit group for the administration of the client.
    /// </summary>
    public class NO_EditManagementGroup : OfficialGroupBase, INO_EditManagementGroup
    {
        public NO_EditManagementGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            // The lists must exist before the tagging below and before any base hook copies state
            // into them.
            OfficialsDagligLederAdministrerendeDirektorListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsViseAdministrerendeDrektorListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsSignaturinnehaverListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsProkurainnehaverListB = configurator.CreateFromContainer<IOfficialListVM>();

            // The tags pair each list with one management role, matching the four cases in
            // CreateNewItem.
            OfficialsDagligLederAdministrerendeDirektorListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_DagligLederAdministrerendeDirektør;
            OfficialsViseAdministrerendeDrektorListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_ViseAdministrerendeDirektør;
            OfficialsSignaturinnehaverListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Signaturinnehaver;
            OfficialsProkurainnehaverListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Prokurainnehaver;
        }

        public IBoundProperty<IOfficialListVM> OfficialsDagligLederAdministrerendeDirektorListB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsViseAdministrerendeDrektorListB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsSignaturinnehaverListB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsProkurainnehaverListB { get; set; }

        public override void CreateNewItem(int officialTypeId)
        {
            // An id outside these four types matches no case and creates nothing. For example,
            // (int)OfficialTypeEnum.NO_Prokurainnehaver adds an item only to the procuration
            // holder list.
            switch (officialTypeId)
            {
                case (int) OfficialTypeEnum.NO_DagligLederAdministrerendeDirektør:
                    OfficialsDagligLederAdministrerendeDirektorListB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.NO_ViseAdministrerendeDirektør:
                    OfficialsViseAdministrerendeDrektorListB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.NO_Signaturinnehaver:
                    OfficialsSignaturinnehaverListB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.NO_Prokurainnehaver:
                    OfficialsProkurainnehaverListB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Sets the group visible if the client is not a person.
        ///  For a person the group is visible only when any of the lists has entries.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            // parentOfficial is read unguarded, so it must be set before this call. Any type other
            // than a private person shows the group and leaves the flags unchanged.
            if (parentOfficial.PersonTypeEnum != PersonTypeEnum.NO_PrivatePerson)
            {
                IsVisibleB.Value = true;
                return;
            }

            // For a private person, the group stays hidden while all four lists are empty, and one
            // entry in any list makes it visible.
            var isVisible = OfficialsDagligLederAdministrerendeDirektorListB.Value.OfficialsListB.Value.Any() ||
                            OfficialsViseAdministrerendeDrektorListB.Value.OfficialsListB.Value.Any() ||
                            OfficialsSignaturinnehaverListB.Value.OfficialsListB.Value.Any() ||
                            OfficialsProkurainnehaverListB.Value.OfficialsListB.Value.Any();

            // As in the board group, all four flags are set true together, so one signature holder
            // also flags the three other lists, even if they are empty. When nothing is visible,
            // the flags keep their earlier values.
            if (isVisible)
            {
                // If client is a person, set every list as illegal
                OfficialsDagligLederAdministrerendeDirektorListB.Value.IsIllegalOfficialB.Value = true;
                OfficialsViseAdministrerendeDrektorListB.Value.IsIllegalOfficialB.Value = true;
                OfficialsSignaturinnehaverListB.Value.IsIllegalOfficialB.Value = true;
                OfficialsProkurainnehaverListB.Value.IsIllegalOfficialB.Value = true;

            }

            IsVisibleB.Value = isVisible;
        }

        protected override void SetClientOfficialList()
        {
            // All four lists receive the group's ClientOfficialList.
            OfficialsDagligLederAdministrerendeDirektorListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsViseAdministrerendeDrektorListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsSignaturinnehaverListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsProkurainnehaverListB.Value.ClientOfficialList = ClientOfficialList;
        }

        protected override void AfterSetCurrentPeriodStartDate()
        {
            // Copies the group's start date into each list so all four share one period start.
            OfficialsDagligLederAdministrerendeDirektorListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsViseAdministrerendeDrektorListB.Value.CurrentPeriodStartDateB.Value         = CurrentPeriodStartDateB.Value;
            OfficialsSignaturinnehaverListB.Value.CurrentPeriodStartDateB.Value                   = CurrentPeriodStartDateB.Value;
            OfficialsProkurainnehaverListB.Value.CurrentPeriodStartDateB.Value                    = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            // Copies the group's end date into each list, matching the start-date hook above.
            OfficialsDagligLederAdministrerendeDirektorListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsViseAdministrerendeDrektorListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsSignaturinnehaverListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsProkurainnehaverListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        protected override void SetParentAndChildOfficialToLists()
        {
            // Gives each list the same parent and child official pair as the group, so all four
            // work in one client context.
            OfficialsDagligLederAdministrerendeDirektorListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsDagligLederAdministrerendeDirektorListB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsViseAdministrerendeDrektorListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsViseAdministrerendeDrektorListB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsSignaturinnehaverListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsSignaturinnehaverListB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsProkurainnehaverListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsProkurainnehaverListB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }
    }
}
