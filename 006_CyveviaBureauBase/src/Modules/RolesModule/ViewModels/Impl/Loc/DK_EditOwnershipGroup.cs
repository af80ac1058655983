/*
 * Backs an ownership section in which most relation types are shown from both sides: a downward
 * list and an upward list share an OfficialTypeEnum and differ by IsUpwardRelationB and by swapped
 * parent/child officials. The shareholder, daughter-company and sole-proprietorship types each
 * have such a pair, while real and legal owners have only a downward list. CreateNewItem uses the
 * sign of the id to pick the side and always passes the positive id on. The overrides copy the
 * client list and period dates into all eight lists unchanged.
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
    public class DK_EditOwnershipGroup : OfficialGroupBase, IDK_EditOwnershipGroup
    {
        #region Constructors

        /// <summary>
        /// JointStockCompany, MotherCompany and SoleOwner reuse the OfficialTypeEnum of
        /// Shareholder, DaughterCompany and SoleProprietorship and are marked IsUpwardRelationB =
        /// true. Without that flag, each upward list would have the same settings as its downward
        /// partner.
        /// </summary>
        public DK_EditOwnershipGroup( ISetupConfigurator configurator )
            : base( configurator )
        {
            ShareholderListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            ShareholderListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Shareholder;

            JointStockCompanyListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            JointStockCompanyListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Shareholder;
            JointStockCompanyListVMB.Value.IsUpwardRelationB.Value = true;

            DaughterCompanyListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            DaughterCompanyListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_DaughterCompany;

            MotherCompanyListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            MotherCompanyListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_DaughterCompany;
            MotherCompanyListVMB.Value.IsUpwardRelationB.Value = true;

            SoleProprietorshipListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            SoleProprietorshipListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_SoleProprietorship;

            SoleOwnerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            SoleOwnerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_SoleProprietorship;
            SoleOwnerListVMB.Value.IsUpwardRelationB.Value = true;
            
            RealOwnerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            RealOwnerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_ReelleEjere;

            LegalOwnerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            LegalOwnerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_LegaleEjere;
        }

        #endregion Constructors

        public IBoundProperty<IOfficialListVM> ShareholderListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> JointStockCompanyListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> DaughterCompanyListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> MotherCompanyListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> SoleProprietorshipListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> SoleOwnerListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> RealOwnerListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> LegalOwnerListVMB { get; set; }

        /// <summary>
        /// A positive id selects a downward list and a negative id selects the matching upward
        /// list, which receives the id negated. For example, -67 reaches MotherCompanyListVMB as
        /// CreateNewItem(67), the same id DaughterCompanyListVMB gets for 67, so only the list's
        /// upward flag and swapped officials tell the two apart. 90 and 91 have no negative form,
        /// and any unlisted id does nothing.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            switch ( officialTypeId )
            {
                case 52:
                    ShareholderListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 67:
                    DaughterCompanyListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case -52:
                    JointStockCompanyListVMB.Value.CreateNewItem(-officialTypeId);
                    break;

                case -67:
                    MotherCompanyListVMB.Value.CreateNewItem(-officialTypeId);
                    break;

                case 70:
                    SoleProprietorshipListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case -70:
                    SoleOwnerListVMB.Value.CreateNewItem( -officialTypeId );
                    break;

                case 90:
                    RealOwnerListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 91:
                    LegalOwnerListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Visible for every parent official, so no person-type check is made.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            IsVisibleB.Value = true;
        }

        /// <summary>
        /// Every list, upward or downward, receives the same ClientOfficialList; only the
        /// parent/child assignment differs by direction.
        /// </summary>
        protected override void SetClientOfficialList()
        {
            ShareholderListVMB.Value.ClientOfficialList = ClientOfficialList;
            JointStockCompanyListVMB.Value.ClientOfficialList = ClientOfficialList;
            DaughterCompanyListVMB.Value.ClientOfficialList = ClientOfficialList;
            MotherCompanyListVMB.Value.ClientOfficialList = ClientOfficialList;
            SoleProprietorshipListVMB.Value.ClientOfficialList = ClientOfficialList;
            SoleOwnerListVMB.Value.ClientOfficialList = ClientOfficialList;
            RealOwnerListVMB.Value.ClientOfficialList = ClientOfficialList;
            LegalOwnerListVMB.Value.ClientOfficialList = ClientOfficialList;
        }

        /// <summary>
        /// Writes the group's period start into all eight lists. AfterSetCurrentPeriodEndDate below
        /// does the same for the end date, in the same list order.
        /// </summary>
        protected override void AfterSetCurrentPeriodStartDate()
        {
            ShareholderListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            JointStockCompanyListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            DaughterCompanyListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            MotherCompanyListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            SoleProprietorshipListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            SoleOwnerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            RealOwnerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            LegalOwnerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            ShareholderListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            JointStockCompanyListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            DaughterCompanyListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            MotherCompanyListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            SoleProprietorshipListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            SoleOwnerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            RealOwnerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            LegalOwnerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// Downward lists take parentOfficial as parent and childClientOfficial as child, while
        /// JointStockCompany, MotherCompany and SoleOwner take them the other way round. This swap,
        /// together with IsUpwardRelationB, is what turns a shared relation type into its reverse
        /// view. Setting an upward list the same way as its partner would make both lists show the
        /// same side of the relation.
        /// </summary>
        protected override void SetParentAndChildOfficialToLists()
        {
            ShareholderListVMB.Value.ParentOfficialB.Value = parentOfficial;
            ShareholderListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            JointStockCompanyListVMB.Value.ParentOfficialB.Value = childClientOfficial;
            JointStockCompanyListVMB.Value.ChildClientOfficialB.Value = parentOfficial;

            DaughterCompanyListVMB.Value.ParentOfficialB.Value = parentOfficial;
            DaughterCompanyListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            MotherCompanyListVMB.Value.ParentOfficialB.Value = childClientOfficial;
            MotherCompanyListVMB.Value.ChildClientOfficialB.Value = parentOfficial;

            SoleProprietorshipListVMB.Value.ParentOfficialB.Value = parentOfficial;
            SoleProprietorshipListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            SoleOwnerListVMB.Value.ParentOfficialB.Value = childClientOfficial;
            SoleOwnerListVMB.Value.ChildClientOfficialB.Value = parentOfficial;

            // Real and legal owners have no upward partner, so they take the parent and child in
            // the normal orientation.
            RealOwnerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            RealOwnerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            LegalOwnerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            LegalOwnerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }
    }
}
