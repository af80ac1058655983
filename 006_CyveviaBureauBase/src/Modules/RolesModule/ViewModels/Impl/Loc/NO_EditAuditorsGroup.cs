/*
 * Keeps three official lists for a client's auditor roles, one each for NO_Revisor,
 * NO_OppdragsansvarligRevisor and NO_UtførendeRevisor, and passes the group's shared state down to
 * them. The constructor builds and tags the lists. The overridden base hooks then copy the period
 * dates, the parent and child officials and the client official list into each list. CreateNewItem
 * sends a new entry to the list whose type matches the id. SetVisibilityForGroup decides whether
 * the group shows, and for a private person it flags lists that hold entries.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// Edit group for the auditors of the client.
    /// </summary>
    public class NO_EditAuditorsGroup : OfficialGroupBase, INO_EditAuditorsGroup
    {
        public NO_EditAuditorsGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            // Each list comes from the container through the configurator, and it has to exist
            // before the tagging below and before any base hook writes state into it.
            OfficialsRevisorListVMB        = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsOppdragsansvarligRevisorListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsUtforendeRevisorListVMB = configurator.CreateFromContainer<IOfficialListVM>();

            // Tagging each list with its official type fixes which role its entries stand for. The
            // three tags match the three cases in CreateNewItem.
            OfficialsRevisorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Revisor;
            OfficialsOppdragsansvarligRevisorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_OppdragsansvarligRevisor;
            OfficialsUtforendeRevisorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_UtførendeRevisor;
        }

        public IBoundProperty<IOfficialListVM> OfficialsRevisorListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsOppdragsansvarligRevisorListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsUtforendeRevisorListVMB { get; set; }

        public override void CreateNewItem(int officialTypeId)
        {
            // An id that matches none of the three auditor types falls through without effect. For
            // example, (int)OfficialTypeEnum.NO_Styremedlem creates nothing here.
            switch (officialTypeId)
            {
                case (int) OfficialTypeEnum.NO_Revisor:
                    OfficialsRevisorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.NO_OppdragsansvarligRevisor:
                    OfficialsOppdragsansvarligRevisorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int) OfficialTypeEnum.NO_UtførendeRevisor:
                    OfficialsUtforendeRevisorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        protected override void AfterSetCurrentPeriodStartDate()
        {
            // Copies the group's start date into each list so all three hold the same period
            // start. A list added to this group would need its own line here and in the end-date
            // hook.
            OfficialsRevisorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsOppdragsansvarligRevisorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsUtforendeRevisorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            OfficialsRevisorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsOppdragsansvarligRevisorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsUtforendeRevisorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// Sets the group visible if the client is not a person.
        ///  For a person the group is visible only when any of the lists has entries.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            // parentOfficial is read without a null check, so it must be set before this runs. Any
            // client type other than a private person shows the group outright and leaves the
            // illegal flags as they were.
            if (parentOfficial.PersonTypeEnum != PersonTypeEnum.NO_PrivatePerson)
            {
                IsVisibleB.Value = true;
                return;
            }

            // For a private person, visibility depends on the data. If all three lists are empty
            // the group is hidden, and a single entry in any list shows the group.
            var  isVisible = OfficialsRevisorListVMB.Value.OfficialsListB.Value.Any() ||
                              OfficialsOppdragsansvarligRevisorListVMB.Value.OfficialsListB.Value.Any() ||
                              OfficialsUtforendeRevisorListVMB.Value.OfficialsListB.Value.Any();

            // Flags are written only when some list has entries. Each flag takes its own list's
            // Any(), so with one NO_Revisor entry and nothing else, that list is flagged true and
            // the other two are set false. When nothing is visible, the flags keep their earlier
            // values.
            if(isVisible)
            {
                // If client is a person, mark every list with entries as illegal
                OfficialsRevisorListVMB.Value.IsIllegalOfficialB.Value = OfficialsRevisorListVMB.Value.OfficialsListB.Value.Any();
                OfficialsOppdragsansvarligRevisorListVMB.Value.IsIllegalOfficialB.Value = OfficialsOppdragsansvarligRevisorListVMB.Value.OfficialsListB.Value.Any();
                OfficialsUtforendeRevisorListVMB.Value.IsIllegalOfficialB.Value = OfficialsUtforendeRevisorListVMB.Value.OfficialsListB.Value.Any();
            }

            IsVisibleB.Value = isVisible;
        }

        protected override void SetParentAndChildOfficialToLists()
        {
            // Gives all three lists the same parentOfficial and childClientOfficial as the group,
            // so entries in any list refer to one client context.
            OfficialsRevisorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsRevisorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsOppdragsansvarligRevisorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsOppdragsansvarligRevisorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsUtforendeRevisorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsUtforendeRevisorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        protected override void SetClientOfficialList()
        {
            // All three lists receive the group's ClientOfficialList.
            OfficialsRevisorListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsOppdragsansvarligRevisorListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsUtforendeRevisorListVMB.Value.ClientOfficialList = ClientOfficialList;
        }
    }
}
