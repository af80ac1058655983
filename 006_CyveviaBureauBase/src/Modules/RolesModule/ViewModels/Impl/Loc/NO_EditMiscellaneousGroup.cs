/*
 * Holds nine official lists for one group of Norwegian roles, one list per official type, and
 * keeps them in step with the group. The constructor builds each list from the container and tags
 * it with its type. The overrides then route new items to the list of the matching type, and copy
 * the group's period dates, parent and child officials and client official list into every list.
 * They also flag all nine lists when any of them has entries. Those group values come from
 * OfficialGroupBase and are only read here.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// Implements INO_EditMiscellaneousGroup on top of OfficialGroupBase by filling in the base
    /// class's overridable hooks, each one fanning the group's state out to all nine lists.
    /// </summary>
    public class NO_EditMiscellaneousGroup : OfficialGroupBase, INO_EditMiscellaneousGroup
    {
        /// <summary>
        /// Creates every list before any type is assigned, because the tagging lines read the Value
        /// of each bound property. Each list starts as the same container-made view model and
        /// differs only by the OfficialTypeB set below.
        /// </summary>
        public NO_EditMiscellaneousGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            OfficialsContactPersonListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsInvoiceReferenceListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsOkonomisjefListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsRegnskapssjefListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsRegnskapsforerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsForretningsforerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsAndreListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsLawyerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsBankerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            // Each list's tag should agree with the case that routes to it in CreateNewItem;
            // otherwise a list tagged for one type would be asked to create items of another.
            OfficialsContactPersonListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Kontaktperson;
            OfficialsInvoiceReferenceListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Fakturareferanse;
            OfficialsOkonomisjefListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Økonomisjef;
            OfficialsRegnskapssjefListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Regnskapssjef;
            OfficialsRegnskapsforerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Regnskapsfører;
            OfficialsForretningsforerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Forretningsfører;
            OfficialsAndreListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Andre;
            OfficialsLawyerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Lawyer;
            OfficialsBankerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Banker;
        }
        /// <summary>
        /// Each property is settable, so another list can be swapped in after construction; the
        /// overrides below always read the current Value at call time.
        /// </summary>
        public IBoundProperty<IOfficialListVM> OfficialsContactPersonListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsInvoiceReferenceListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsOkonomisjefListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsRegnskapssjefListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsRegnskapsforerListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsForretningsforerListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsAndreListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsLawyerListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsBankerListVMB { get; set; }

        /// <summary>
        /// Routes a request for a new official to the one list whose type matches officialTypeId,
        /// passing the id through unchanged. An id that matches none of the nine cases falls
        /// through the switch: nothing is created and no error is raised.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            switch (officialTypeId)
            {
                case (int)OfficialTypeEnum.NO_Kontaktperson:
                    OfficialsContactPersonListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_Fakturareferanse:
                    OfficialsInvoiceReferenceListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_Økonomisjef:
                    OfficialsOkonomisjefListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_Regnskapssjef:
                    OfficialsRegnskapssjefListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_Regnskapsfører:
                    OfficialsRegnskapsforerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_Forretningsfører:
                    OfficialsForretningsforerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_Andre:
                    OfficialsAndreListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_Lawyer:
                    OfficialsLawyerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                // For example, an id equal to (int)OfficialTypeEnum.NO_Banker matches only this
                // case, so only the banker list gets a new item.
                case (int)OfficialTypeEnum.NO_Banker:
                    OfficialsBankerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Keeps this group shown in every case. The entry check below only decides whether all
        /// nine lists get their IsIllegalOfficialB flag raised.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            IsVisibleB.Value = true;
            // True as soon as any one of the nine lists has at least one official; the ||
            // short-circuits, so later lists are not checked once a non-empty one is found. With
            // every list empty the result is false.
            var visibility = OfficialsContactPersonListVMB.Value.OfficialsListB.Value.Any() ||
                             OfficialsInvoiceReferenceListVMB.Value.OfficialsListB.Value.Any() ||
                             OfficialsOkonomisjefListVMB.Value.OfficialsListB.Value.Any() ||
                             OfficialsRegnskapssjefListVMB.Value.OfficialsListB.Value.Any() ||
                             OfficialsForretningsforerListVMB.Value.OfficialsListB.Value.Any() ||
                             OfficialsRegnskapsforerListVMB.Value.OfficialsListB.Value.Any() ||
                             OfficialsAndreListVMB.Value.OfficialsListB.Value.Any() ||
                             OfficialsLawyerListVMB.Value.OfficialsListB.Value.Any() ||
                             OfficialsBankerListVMB.Value.OfficialsListB.Value.Any();
            // When any list has entries, every list is flagged, including empty ones. Nothing in
            // this method sets the flags back to false, so an empty result leaves each flag as it
            // was.
            if (visibility)
            {
                OfficialsContactPersonListVMB.Value.IsIllegalOfficialB.Value = true;
                OfficialsInvoiceReferenceListVMB.Value.IsIllegalOfficialB.Value = true;
                OfficialsOkonomisjefListVMB.Value.IsIllegalOfficialB.Value = true;
                OfficialsRegnskapssjefListVMB.Value.IsIllegalOfficialB.Value = true;
                OfficialsForretningsforerListVMB.Value.IsIllegalOfficialB.Value = true;
                OfficialsRegnskapsforerListVMB.Value.IsIllegalOfficialB.Value = true;
                OfficialsAndreListVMB.Value.IsIllegalOfficialB.Value = true;
                OfficialsLawyerListVMB.Value.IsIllegalOfficialB.Value = true;
                OfficialsBankerListVMB.Value.IsIllegalOfficialB.Value = true;
            }
        }

        /// <summary>
        /// Pushes the group's current period start date down to all nine lists so each works with
        /// the same period as the group; a list left out would keep its old start date.
        /// </summary>
        protected override void AfterSetCurrentPeriodStartDate()
        {
            OfficialsContactPersonListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsInvoiceReferenceListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsOkonomisjefListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsRegnskapssjefListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsForretningsforerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsRegnskapsforerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsAndreListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsLawyerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsBankerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        /// <summary>
        /// Follows the same pattern for the end date: each list's CurrentPeriodEndDateB receives
        /// the group's value, so the group and its lists share one period.
        /// </summary>
        protected override void AfterSetCurrentPeriodEndDate()
        {
            OfficialsContactPersonListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsInvoiceReferenceListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsOkonomisjefListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsRegnskapssjefListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsForretningsforerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsRegnskapsforerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsAndreListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsLawyerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsBankerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// Gives every list the group's parentOfficial and childClientOfficial. Both base fields
        /// are read as they stand at call time, so the lists get whatever those fields hold then,
        /// null included.
        /// </summary>
        protected override void SetParentAndChildOfficialToLists()
        {
            OfficialsContactPersonListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsContactPersonListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsInvoiceReferenceListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsInvoiceReferenceListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsOkonomisjefListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsOkonomisjefListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsRegnskapssjefListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsRegnskapssjefListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsForretningsforerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsForretningsforerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsRegnskapsforerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsRegnskapsforerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsAndreListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsAndreListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsLawyerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsLawyerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsBankerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsBankerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }
        /// <summary>
        /// Hands the group's ClientOfficialList to all nine lists. It assigns to the plain property
        /// rather than through a bound Value as the other hooks do.
        /// </summary>
        protected override void SetClientOfficialList()
        {
            OfficialsContactPersonListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsInvoiceReferenceListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsOkonomisjefListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsRegnskapssjefListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsForretningsforerListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsRegnskapsforerListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsAndreListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsLawyerListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsBankerListVMB.Value.ClientOfficialList = ClientOfficialList;
        }
    }
}
