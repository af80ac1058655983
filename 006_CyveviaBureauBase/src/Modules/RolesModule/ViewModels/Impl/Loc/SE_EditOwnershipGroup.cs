/*
 * Groups seven official lists, one per ownership-related official type, and keeps them in step
 * with the group. The constructor builds each list from the container and fixes its OfficialTypeB,
 * and CreateNewItem sends a new entry to the list whose type matches the given id. The overrides
 * copy the period dates, the parent and child officials and ClientOfficialList from the group into
 * every list. Visibility depends neither on the parent's person type nor on list contents, because
 * the group is always shown.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    public class SE_EditOwnershipGroup : OfficialGroupBase, ISE_EditOwnershipGroup
    {
        public SE_EditOwnershipGroup(ISetupConfigurator configurator) : base(configurator)
        {
            // Each list is taken from the container and given its type at once; that type must
            // match the case that routes to the list in CreateNewItem.
            OfficialsShareHolderListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsShareHolderListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_ShareHolder;

            OfficialsBolagsmanListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsBolagsmanListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_BolagsmanDelagare;

            // Both lists are created before either type is set, which has no effect because each
            // assignment touches only its own list.
            OfficialsKommanditDelagareListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsKomplementarListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsKommanditDelagareListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Kommanditdelägare;
            OfficialsKomplementarListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Komplementär;

            OfficialsDaughterCompanyListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsDaughterCompanyListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_DaughterCompany;

            OfficialsSoleProprietorshipListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsSoleProprietorshipListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_SoleProprietorship;

            OfficialsVerkligHuvudmanListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsVerkligHuvudmanListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_VerkligHuvudman;
        }
        
        /// <summary>
        /// The property order differs from the construction order, and nothing here depends on
        /// either.
        /// </summary>
        public IBoundProperty<IOfficialListVM> OfficialsDaughterCompanyListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsShareHolderListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsSoleProprietorshipListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsBolagsmanListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsKommanditDelagareListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsKomplementarListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsVerkligHuvudmanListVMB { get; set; }
        
        /// <summary>
        /// Matches the id against the seven enum values cast to int; for example,
        /// (int)OfficialTypeEnum.SE_Komplementär reaches OfficialsKomplementarListVMB with that
        /// same id. Any other id, including the auditor types handled by the auditors group,
        /// matches no case, and nothing is created.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            switch (officialTypeId)
            {
                case (int)OfficialTypeEnum.SE_ShareHolder:
                    OfficialsShareHolderListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_DaughterCompany:
                    OfficialsDaughterCompanyListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_SoleProprietorship:
                    OfficialsSoleProprietorshipListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_BolagsmanDelagare:
                    OfficialsBolagsmanListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Kommanditdelägare:
                    OfficialsKommanditDelagareListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_Komplementär:
                    OfficialsKomplementarListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case (int)OfficialTypeEnum.SE_VerkligHuvudman:
                    OfficialsVerkligHuvudmanListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Copies the group's start date into all seven lists; a list added to this class must also
        /// be added here, or it keeps whatever start date it had.
        /// </summary>
        protected override void AfterSetCurrentPeriodStartDate()
        {
            OfficialsShareHolderListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsDaughterCompanyListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsSoleProprietorshipListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsBolagsmanListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsKommanditDelagareListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsKomplementarListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsVerkligHuvudmanListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        /// <summary>
        /// Same one-way copy as for the start date, applied to CurrentPeriodEndDateB; the seven
        /// lists here must match those above.
        /// </summary>
        protected override void AfterSetCurrentPeriodEndDate()
        {
            OfficialsShareHolderListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsDaughterCompanyListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsSoleProprietorshipListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsBolagsmanListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsKommanditDelagareListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsKomplementarListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsVerkligHuvudmanListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// The group is set visible on every call without reading parentOfficial or any list, so
        /// this method never sets any list's IsIllegalOfficialB, and it does not need
        /// parentOfficial to be set.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            IsVisibleB.Value = true;
        }

        /// <summary>
        /// Each of the seven lists receives the parentOfficial and childClientOfficial the group
        /// holds at call time; a later change on the group reaches the lists only when this runs
        /// again.
        /// </summary>
        protected override void SetParentAndChildOfficialToLists()
        {
            OfficialsShareHolderListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsShareHolderListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsDaughterCompanyListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsDaughterCompanyListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsSoleProprietorshipListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsSoleProprietorshipListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsBolagsmanListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsBolagsmanListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsKommanditDelagareListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsKommanditDelagareListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsKomplementarListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsKomplementarListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsVerkligHuvudmanListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsVerkligHuvudmanListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        /// <summary>
        /// Assigns the group's ClientOfficialList straight to each list's plain ClientOfficialList
        /// property rather than through a bound Value, and covers the same seven lists as the other
        /// overrides.
        /// </summary>
        protected override void SetClientOfficialList()
        {
            OfficialsShareHolderListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsDaughterCompanyListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsSoleProprietorshipListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsBolagsmanListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsKommanditDelagareListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsKomplementarListVMB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsVerkligHuvudmanListVMB.Value.ClientOfficialList = ClientOfficialList;
        }
    }
}
