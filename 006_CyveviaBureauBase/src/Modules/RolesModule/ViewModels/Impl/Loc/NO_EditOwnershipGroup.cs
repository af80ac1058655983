/*
 * Holds six official lists for Norwegian ownership roles, one per official type, and keeps them
 * aligned with the group. The constructor builds each list from the container and tags it with its
 * type. CreateNewItem routes new items by type id, and the other overrides copy the group's period
 * dates, parent and child officials and client official list into all six. Visibility depends on
 * the parent official's person type: only for NO_Interkommunalt do the entries of four of the
 * lists decide whether the group is shown.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    public class NO_EditOwnershipGroup : OfficialGroupBase, INO_EditOwnershipGroup
    {
        /// <summary>
        /// Each list is created and then tagged right away, because the tagging line dereferences
        /// the list's Value. The six tags must match the cases in CreateNewItem.
        /// </summary>
        public NO_EditOwnershipGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            OfficialsDeltagerListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsAksjonaererListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsDeltagerListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Deltager;
            OfficialsAksjonaererListB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_Aksjonærer;

            OfficialsDaughterCompanyListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsDaughterCompanyListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_DaughterCompany;

            OfficialsSoleProprietorshipListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsSoleProprietorshipListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_SoleProprietorship;

            OfficialsBeneficialOwnerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsBeneficialOwnerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_ReelleRettighetshavere;

            OfficialsLegalOwnerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsLegalOwnerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.NO_LegaleEiere;
        }

        public IBoundProperty<IOfficialListVM> OfficialsDeltagerListB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsAksjonaererListB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsDaughterCompanyListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsSoleProprietorshipListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsBeneficialOwnerListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsLegalOwnerListVMB { get; set; }
        /// <summary>
        /// Sends a new-item request to the one list tagged with officialTypeId. An id matching none
        /// of the six cases does nothing.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            switch (officialTypeId)
            {
                case (int)OfficialTypeEnum.NO_Deltager:
                    OfficialsDeltagerListB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_Aksjonærer:
                    OfficialsAksjonaererListB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_DaughterCompany:
                    OfficialsDaughterCompanyListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_SoleProprietorship:
                    OfficialsSoleProprietorshipListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                // For example, an id equal to (int)OfficialTypeEnum.NO_ReelleRettighetshavere
                // reaches only this case and adds an item to the beneficial owner list.
                case (int)OfficialTypeEnum.NO_ReelleRettighetshavere:
                    OfficialsBeneficialOwnerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.NO_LegaleEiere:
                    OfficialsLegalOwnerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Reads parentOfficial.PersonTypeEnum first, so parentOfficial must already be set when
        /// this runs, or a NullReferenceException follows.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            // For any person type other than NO_Interkommunalt, the group is shown at once and no
            // list is checked or flagged.
            if (parentOfficial.PersonTypeEnum != PersonTypeEnum.NO_Interkommunalt)
            {
                IsVisibleB.Value = true;
                return;
            }
            // Only the Deltager, Aksjonaerer, DaughterCompany and SoleProprietorship lists count
            // here. Entries in the beneficial owner and legal owner lists affect neither
            // visibility nor flags.
            var visibility = OfficialsDeltagerListB.Value.OfficialsListB.Value.Any() ||
                           OfficialsAksjonaererListB.Value.OfficialsListB.Value.Any() ||
                           OfficialsDaughterCompanyListVMB.Value.OfficialsListB.Value.Any() ||
                           OfficialsSoleProprietorshipListVMB.Value.OfficialsListB.Value.Any();
            // With entries present, all four checked lists are flagged, empty ones too, and the
            // group is shown. The other two lists are never flagged here.
            if (visibility)
            {
                OfficialsDeltagerListB.Value.IsIllegalOfficialB.Value = true;
                OfficialsAksjonaererListB.Value.IsIllegalOfficialB.Value = true;
                OfficialsDaughterCompanyListVMB.Value.IsIllegalOfficialB.Value = true;
                OfficialsSoleProprietorshipListVMB.Value.IsIllegalOfficialB.Value = true;
            }
            // For example, a NO_Interkommunalt parent with all four checked lists empty gives
            // visibility false, so the group is hidden and no flag changes. A single Aksjonaerer
            // entry instead shows the group and flags all four.
            IsVisibleB.Value = visibility;
        }
        /// <summary>
        /// Gives all six lists the group's ClientOfficialList, including the two lists that
        /// visibility ignores.
        /// </summary>
        protected override void SetClientOfficialList()
        {
            OfficialsDeltagerListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsAksjonaererListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsDaughterCompanyListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsSoleProprietorshipListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsBeneficialOwnerListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsLegalOwnerListVMB.Value.ClientOfficialList = ClientOfficialList;
        }
        /// <summary>
        /// Copies the group's period start date into every list so all six share one period.
        /// </summary>
        protected override void AfterSetCurrentPeriodStartDate()
        {
            OfficialsDeltagerListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsAksjonaererListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsDaughterCompanyListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsSoleProprietorshipListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsBeneficialOwnerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsLegalOwnerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        /// <summary>
        /// Copies the group's period end date into every list, the same way as the start date.
        /// </summary>
        protected override void AfterSetCurrentPeriodEndDate()
        {
            OfficialsDeltagerListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsAksjonaererListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsDaughterCompanyListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsSoleProprietorshipListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsBeneficialOwnerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsLegalOwnerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// Passes the group's parentOfficial and childClientOfficial to each of the six lists as
        /// they are at call time.
        /// </summary>
        protected override void SetParentAndChildOfficialToLists()
        {
            OfficialsDeltagerListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsDeltagerListB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsAksjonaererListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsAksjonaererListB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsDaughterCompanyListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsDaughterCompanyListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsSoleProprietorshipListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsSoleProprietorshipListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsBeneficialOwnerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsBeneficialOwnerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
            OfficialsLegalOwnerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsLegalOwnerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }
    }
}
