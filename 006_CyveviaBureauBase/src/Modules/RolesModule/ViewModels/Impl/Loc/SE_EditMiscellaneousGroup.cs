/*
 * Groups seven official lists under one parent official: contact person, invoice reference,
 * liquidator, next of kin, other, lawyer and banker. Each list is a view model taken from the
 * container and tagged in the constructor with the official type it holds. The base class's hook
 * overrides copy shared state into all seven lists: the parent and child official, the client
 * official list, and the current period start and end dates. CreateNewItem routes a request to one
 * list by its official type id. SetVisibilityForGroup decides whether the group shows, either from
 * the parent's person type or from whether any list has entries.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using System.Linq;
using Cyvevia.Bureau.Data.Enums;


namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    public class SE_EditMiscellaneousGroup:OfficialGroupBase, ISE_EditMiscellaneousGroup
    {
        public SE_EditMiscellaneousGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            // The lists are created first and tagged in the next block. That tag is the same value
            // CreateNewItem switches on to reach the list, so a list and its switch case stay in
            // step only if both are changed together.
            OfficialsContactPersonListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsInvoiceReferenceListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsLiquidatorListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsNextOfKinListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsOtherListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsLawyerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsBankerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            // Each list gets exactly one type here, and no two lists share a type. For example,
            // the lawyer list is tagged SE_Lawyer, and the SE_Lawyer case below forwards to that
            // same list.
            OfficialsContactPersonListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Kontaktperson;
            OfficialsInvoiceReferenceListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Fakturareferens;
            OfficialsLiquidatorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Likvidator;
            OfficialsNextOfKinListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_NextOfKin;
            OfficialsOtherListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Other;
            OfficialsLawyerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Lawyer;
            OfficialsBankerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Banker;
        }

        /// <summary>
        /// All seven properties have public setters. If a list is replaced after construction, the
        /// new one has no type tag from the constructor and none of the state the hooks pushed. It
        /// gets that state only when the hooks next run.
        /// </summary>
        public IBoundProperty<IOfficialListVM> OfficialsContactPersonListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsInvoiceReferenceListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsLiquidatorListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsNextOfKinListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsOtherListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsLawyerListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsBankerListVMB { get; set; }


        public override void CreateNewItem(int officialTypeId)
        {
            // An id that matches none of the seven types falls through the switch silently, with
            // no item created and no error. A matching id is passed on unchanged. For example,
            // (int)SE_Banker reaches the banker list, which receives the same id.
            switch (officialTypeId)
            {
                case (int)OfficialTypeEnum.SE_Kontaktperson:
                    OfficialsContactPersonListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Fakturareferens:
                    OfficialsInvoiceReferenceListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Likvidator:
                    OfficialsLiquidatorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_NextOfKin:
                    OfficialsNextOfKinListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Other:
                    OfficialsOtherListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Lawyer:
                    OfficialsLawyerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Banker:
                    OfficialsBankerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        // koju vrstu osoba mogu da dodam
        public override void SetVisibilityForGroup()
        {
            // For any of these twelve parent person types, the group is shown even when every list
            // is empty. In this branch the IsIllegalOfficialB flags are not touched, so they keep
            // whatever values they had before.
            if (parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_COMPANYMEMBERVS ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_BANK ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_CREDITCARD ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_COMMERCIALCLIENT ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_CREDITORGANIZATION ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_COMPANYMEMBER ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_CUSTOMS ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_DOCTORORG ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_SECRETARYORG ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_LAWYERORG ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_BAILITNOTORG ||
              parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_BOARDMEMBERORG)
            {
                IsVisibleB.Value = true;
            }
            else
            {
                // For every other person type, the group shows only if at least one list holds an
                // entry. The || chain stops at the first non-empty list it finds. For example, if
                // only the banker list has an entry, all seven lists are still checked in order
                // and the result is true.
                bool isVisible = OfficialsContactPersonListVMB.Value.OfficialsListB.Value.Any() ||
                                    OfficialsInvoiceReferenceListVMB.Value.OfficialsListB.Value.Any() ||
                                    OfficialsLiquidatorListVMB.Value.OfficialsListB.Value.Any() ||
                                    OfficialsNextOfKinListVMB.Value.OfficialsListB.Value.Any() ||
                                    OfficialsOtherListVMB.Value.OfficialsListB.Value.Any() ||
                                    OfficialsLawyerListVMB.Value.OfficialsListB.Value.Any() ||
                                    OfficialsBankerListVMB.Value.OfficialsListB.Value.Any();
                // When the group is visible this way, each list's flag is set to whether that list
                // itself has entries. With one banker entry, the banker list's flag becomes true
                // and the other six become false. When isVisible is false, the flags are left
                // alone; all seven lists are empty in that case.
                if (isVisible)
                {
                    OfficialsContactPersonListVMB.Value.IsIllegalOfficialB.Value = OfficialsContactPersonListVMB.Value.OfficialsListB.Value.Any();
                    OfficialsInvoiceReferenceListVMB.Value.IsIllegalOfficialB.Value = OfficialsInvoiceReferenceListVMB.Value.OfficialsListB.Value.Any();
                    OfficialsLiquidatorListVMB.Value.IsIllegalOfficialB.Value = OfficialsLiquidatorListVMB.Value.OfficialsListB.Value.Any();
                    OfficialsNextOfKinListVMB.Value.IsIllegalOfficialB.Value = OfficialsNextOfKinListVMB.Value.OfficialsListB.Value.Any();
                    OfficialsOtherListVMB.Value.IsIllegalOfficialB.Value = OfficialsOtherListVMB.Value.OfficialsListB.Value.Any();
                    OfficialsLawyerListVMB.Value.IsIllegalOfficialB.Value = OfficialsLawyerListVMB.Value.OfficialsListB.Value.Any();
                    OfficialsBankerListVMB.Value.IsIllegalOfficialB.Value = OfficialsBankerListVMB.Value.OfficialsListB.Value.Any();
                }
                // The flags are written before the group's own visibility. Anything that reacts to
                // IsVisibleB therefore sees the flags already updated.
                IsVisibleB.Value = isVisible;
            }
        }

        protected override void AfterSetCurrentPeriodStartDate()
        {
            // The group's current start date is copied into each list one by one. A list added to
            // this class but left out here would keep an old start date.
            OfficialsContactPersonListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsInvoiceReferenceListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsLiquidatorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsNextOfKinListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsOtherListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsLawyerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsBankerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            // This mirrors the start-date hook for the end date. A list left out here would end up
            // with a period that disagrees with the group's.
            OfficialsContactPersonListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsInvoiceReferenceListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsLiquidatorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsNextOfKinListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsOtherListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsLawyerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsBankerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }
        protected override void SetParentAndChildOfficialToLists()
        {
            // Both the parent official and the child client official are read from the base fields
            // at the moment of the call. If those fields are reassigned later, the lists do not
            // see it until this hook runs again.
            OfficialsContactPersonListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsContactPersonListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsInvoiceReferenceListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsInvoiceReferenceListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsLiquidatorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsLiquidatorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsNextOfKinListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsNextOfKinListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsOtherListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsOtherListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsLawyerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsLawyerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;


            // The banker list gets the same pair as the other six lists, so every list refers to
            // the same parent and child officials.
            OfficialsBankerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsBankerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        protected override void SetClientOfficialList()
        {
            // All seven lists receive the group's ClientOfficialList as it stands when this hook
            // runs. If the group's property is set again later, the lists keep the old value until
            // the hook is called again.
            OfficialsContactPersonListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsInvoiceReferenceListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsLiquidatorListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsNextOfKinListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsOtherListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsLawyerListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsBankerListVMB.Value.ClientOfficialList = ClientOfficialList;
        }
    }
}
