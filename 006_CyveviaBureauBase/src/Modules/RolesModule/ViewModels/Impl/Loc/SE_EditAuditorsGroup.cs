/*
 * Groups six official lists, one per auditor-related official type, and keeps them in step with
 * the group. The constructor builds each list from the container and fixes its OfficialTypeB,
 * after which CreateNewItem routes a new entry by type id to the matching list. The overrides
 * below copy the period start and end dates, the parent and child officials and ClientOfficialList
 * from the group down to all six lists. SetVisibilityForGroup shows the group either because of
 * the parent's person type or because some list has entries, and in the second case flags each
 * list that holds entries.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    public class SE_EditAuditorsGroup : OfficialGroupBase, ISE_EditAuditorsGroup
    {
        public SE_EditAuditorsGroup(ISetupConfigurator configurator) : base(configurator)
        {
            // Six separate list instances are created, and they differ only by the OfficialTypeB
            // assigned just below.
            OfficialsRevisorListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsRevisorsSuppleantListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsMainRevisorListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsLekmannaRevisorListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsLekmannaRevisorSuppleantListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsRevisionsbolagListVMB = configurator.CreateFromContainer<IOfficialListVM>();

            // Each list's type must match the case that routes to it in CreateNewItem; here every
            // list and its case line up one to one.
            OfficialsRevisorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Revisor;
            OfficialsRevisorsSuppleantListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_RevisorSuppleant;
            OfficialsMainRevisorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Huvudrevisor;
            OfficialsLekmannaRevisorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Lekmannarevisor;
            OfficialsLekmannaRevisorSuppleantListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_LekmannarevisorSuppleant;
            OfficialsRevisionsbolagListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Revisionsbolag;
        }
        
        /// <summary>
        /// With public setters a caller can replace a list after construction; the copies made by
        /// the overrides below reach whichever list the property holds at that moment.
        /// </summary>
        public IBoundProperty<IOfficialListVM> OfficialsRevisorListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsRevisorsSuppleantListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsMainRevisorListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsLekmannaRevisorListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsLekmannaRevisorSuppleantListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsRevisionsbolagListVMB { get; set; }

        /// <summary>
        /// Compares the id with each enum value cast to int; for example, passing
        /// (int)OfficialTypeEnum.SE_Huvudrevisor reaches OfficialsMainRevisorListVMB, which
        /// receives the same id. An id matching none of the six cases falls through the switch, and
        /// nothing is created and no error is raised.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            switch (officialTypeId)
            {
                case (int)OfficialTypeEnum.SE_Revisor:
                    OfficialsRevisorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_RevisorSuppleant:
                    OfficialsRevisorsSuppleantListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Huvudrevisor:
                    OfficialsMainRevisorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Lekmannarevisor:
                    OfficialsLekmannaRevisorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_LekmannarevisorSuppleant:
                    OfficialsLekmannaRevisorSuppleantListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Revisionsbolag:
                    OfficialsRevisionsbolagListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Copies the group's CurrentPeriodStartDateB value into all six lists in one pass, so each
        /// list holds the group's start date as of this call; a list's own later changes are not
        /// copied back to the group.
        /// </summary>
        protected override void AfterSetCurrentPeriodStartDate()
        {
            OfficialsRevisorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsRevisorsSuppleantListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsMainRevisorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsLekmannaRevisorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsLekmannaRevisorSuppleantListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsRevisionsbolagListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        /// <summary>
        /// Same one-way copy as for the start date, applied to CurrentPeriodEndDateB.
        /// </summary>
        protected override void AfterSetCurrentPeriodEndDate()
        {
            OfficialsRevisorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsRevisorsSuppleantListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsMainRevisorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsLekmannaRevisorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsLekmannaRevisorSuppleantListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsRevisionsbolagListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// parentOfficial is dereferenced on every call, so it must be set before this runs.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            // For these eleven parent person types the group is shown even when every list is
            // empty, and the early return leaves every list's IsIllegalOfficialB untouched.
            if (parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_ForetagPi ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_HandelsbolagAbPi ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_Utlandsagt ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_Civilforening ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_Foundation ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_Statligmyndighet ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_EconomicAssociation ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_Bollsgild ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_Sjalvstandigkontor ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_KonjunturInstitutet ||
                parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_KonsumtionsForening)
            {
                IsVisibleB.Value = true;
                return;
            }
            // For any other parent type the group shows only if at least one list has an entry;
            // each OfficialsListB.Value must be non-null for Any() to run.
            var visible = OfficialsRevisorListVMB.Value.OfficialsListB.Value.Any() ||
                          OfficialsRevisorsSuppleantListVMB.Value.OfficialsListB.Value.Any() ||
                          OfficialsMainRevisorListVMB.Value.OfficialsListB.Value.Any() ||
                          OfficialsLekmannaRevisorListVMB.Value.OfficialsListB.Value.Any() ||
                          OfficialsLekmannaRevisorSuppleantListVMB.Value.OfficialsListB.Value.Any() ||
                          OfficialsRevisionsbolagListVMB.Value.OfficialsListB.Value.Any();
            if (visible)
            {
                // Each list's IsIllegalOfficialB becomes true exactly when that list holds
                // entries. Example: one entry in the Revisor list and none elsewhere gives visible
                // true, the Revisor list flagged true and the other five flagged false. When no
                // list has entries this block is skipped, so the flags keep whatever values they
                // had before.
                OfficialsRevisorListVMB.Value.IsIllegalOfficialB.Value =
                    OfficialsRevisorListVMB.Value.OfficialsListB.Value.Any();
                OfficialsRevisorsSuppleantListVMB.Value.IsIllegalOfficialB.Value =
                    OfficialsRevisorsSuppleantListVMB.Value.OfficialsListB.Value.Any();
                OfficialsMainRevisorListVMB.Value.IsIllegalOfficialB.Value =
                    OfficialsMainRevisorListVMB.Value.OfficialsListB.Value.Any();
                OfficialsLekmannaRevisorListVMB.Value.IsIllegalOfficialB.Value =
                    OfficialsLekmannaRevisorListVMB.Value.OfficialsListB.Value.Any();
                OfficialsLekmannaRevisorSuppleantListVMB.Value.IsIllegalOfficialB.Value =
                    OfficialsLekmannaRevisorSuppleantListVMB.Value.OfficialsListB.Value.Any();
                OfficialsRevisionsbolagListVMB.Value.IsIllegalOfficialB.Value =
                    OfficialsRevisionsbolagListVMB.Value.OfficialsListB.Value.Any();
            }
            // On this path true always means at least one list had an entry.
            IsVisibleB.Value = visible;
        }

        /// <summary>
        /// Gives all six lists the parentOfficial and childClientOfficial the group holds at call
        /// time, so the lists and the group work against the same parent and child.
        /// </summary>
        protected override void SetParentAndChildOfficialToLists()
        {
            OfficialsRevisorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsRevisorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsRevisorsSuppleantListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsRevisorsSuppleantListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsMainRevisorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsMainRevisorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsLekmannaRevisorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsLekmannaRevisorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsLekmannaRevisorSuppleantListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsLekmannaRevisorSuppleantListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsRevisionsbolagListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsRevisionsbolagListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        /// <summary>
        /// Assigns the group's ClientOfficialList straight to each list's plain ClientOfficialList
        /// property, unlike the other copies, which go through a bound property's Value.
        /// </summary>
        protected override void SetClientOfficialList()
        {
            OfficialsRevisorListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsRevisorsSuppleantListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsMainRevisorListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsLekmannaRevisorListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsLekmannaRevisorSuppleantListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsRevisionsbolagListVMB.Value.ClientOfficialList = ClientOfficialList;
        }
    }
}
