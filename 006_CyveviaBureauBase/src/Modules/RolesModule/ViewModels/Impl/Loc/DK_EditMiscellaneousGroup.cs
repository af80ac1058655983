/*
 * Backs a section of miscellaneous official roles with eight official-list view models, each
 * created from the container and fixed to one OfficialTypeEnum value in the constructor. The group
 * is always visible. Its overrides copy the period dates, the parent/child officials and the
 * client official list into every list. CreateNewItem maps a numeric id to exactly one list and
 * ignores any other id. Each list must appear in the constructor, the switch and all four
 * overrides; a list left out of one of them would not get that value.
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
    public class DK_EditMiscellaneousGroup : OfficialGroupBase, IDK_EditMiscellaneousGroup
    {
        #region Constructors

        /// <summary>
        /// Seven lists are created first and their types set afterwards; the liquidator list
        /// follows the same create-then-type steps on its own further down. Creating a list must
        /// come before setting its OfficialTypeB, because the type is written through .Value.
        /// </summary>
        public DK_EditMiscellaneousGroup(ISetupConfigurator configurator)
            : base(configurator)
        {
            KontaktpersonListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            OekonomichefListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            RegnskabschefListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            AndreListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            InvoiceReferenceListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            LawyerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            BankerListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            
            KontaktpersonListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Kontaktperson;
            OekonomichefListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Oekonomichef;
            RegnskabschefListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Regnskabschef;
            AndreListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Andre;
            // InvoiceReferenceListVMB is tagged with DK_Fakturareference, so the property name and
            // the enum member differ. Search by the enum name when tracing which list holds these
            // items.
            InvoiceReferenceListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Fakturareference;
            LawyerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Lawyer;
            BankerListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Banker;

            // The liquidator list is built after the other seven but is handled everywhere the
            // others are: in the switch under 93 and in all four overrides.
            LiquidatorListVMB = configurator.CreateFromContainer<IOfficialListVM>();
            LiquidatorListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_Likvidator;
        }

        #endregion Constructors

        public IBoundProperty<IOfficialListVM> KontaktpersonListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> OekonomichefListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> RegnskabschefListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> AndreListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> LawyerListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> BankerListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> InvoiceReferenceListVMB { get; set; }

        public IBoundProperty<IOfficialListVM> LiquidatorListVMB { get; set; }
        
        /// <summary>
        /// The id is passed unchanged to the list it selects: 56 Kontaktperson, 57 Oekonomichef, 58
        /// Regnskabschef, 59 Andre, 85 Lawyer, 88 Banker, 64 InvoiceReference and 93 Liquidator.
        /// The case order does not follow the numbers, but each id appears once. Any unlisted id,
        /// such as 60, does nothing.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            switch (officialTypeId)
            {
                case 56:
                    KontaktpersonListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 57:
                    OekonomichefListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 58:
                    RegnskabschefListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 59:
                    AndreListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 85:
                    LawyerListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 88:
                    BankerListVMB.Value.CreateNewItem(officialTypeId);
                    break;

                case 64:
                    InvoiceReferenceListVMB.Value.CreateNewItem(officialTypeId);
                    break;
                case 93:
                    LiquidatorListVMB.Value.CreateNewItem(officialTypeId);
                    break;
            }
        }

        /// <summary>
        /// Shown for every parent official, so no person-type check is made and parentOfficial is
        /// not read.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            IsVisibleB.Value = true;
        }

        /// <summary>
        /// Writes the group's period start into all eight lists. The order differs from the
        /// constructor, but each list receives the same value. AfterSetCurrentPeriodEndDate below
        /// mirrors this for the end date.
        /// </summary>
        protected override void AfterSetCurrentPeriodStartDate()
        {
            KontaktpersonListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            InvoiceReferenceListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OekonomichefListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            RegnskabschefListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            AndreListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            LawyerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            BankerListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            LiquidatorListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            KontaktpersonListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            InvoiceReferenceListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OekonomichefListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            RegnskabschefListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            AndreListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            LawyerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            BankerListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            LiquidatorListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// Every list gets the group's parent official as its parent and the child client official
        /// as its child, with no list reversed, unlike the upward lists of the ownership group.
        /// </summary>
        protected override void SetParentAndChildOfficialToLists()
        {
            KontaktpersonListVMB.Value.ParentOfficialB.Value = parentOfficial;
            KontaktpersonListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            InvoiceReferenceListVMB.Value.ParentOfficialB.Value = parentOfficial;
            InvoiceReferenceListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OekonomichefListVMB.Value.ParentOfficialB.Value = parentOfficial;
            OekonomichefListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            RegnskabschefListVMB.Value.ParentOfficialB.Value = parentOfficial;
            RegnskabschefListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            AndreListVMB.Value.ParentOfficialB.Value = parentOfficial;
            AndreListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            LawyerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            LawyerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            BankerListVMB.Value.ParentOfficialB.Value = parentOfficial;
            BankerListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;

            LiquidatorListVMB.Value.ParentOfficialB.Value = parentOfficial;
            LiquidatorListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        /// <summary>
        /// Gives all eight lists the group's ClientOfficialList.
        /// </summary>
        protected override void SetClientOfficialList()
        {
            KontaktpersonListVMB.Value.ClientOfficialList = ClientOfficialList;
            InvoiceReferenceListVMB.Value.ClientOfficialList = ClientOfficialList;
            OekonomichefListVMB.Value.ClientOfficialList = ClientOfficialList;
            RegnskabschefListVMB.Value.ClientOfficialList = ClientOfficialList;
            AndreListVMB.Value.ClientOfficialList = ClientOfficialList;
            LawyerListVMB.Value.ClientOfficialList = ClientOfficialList;
            BankerListVMB.Value.ClientOfficialList = ClientOfficialList;
            LiquidatorListVMB.Value.ClientOfficialList = ClientOfficialList;
        }
    }
}
