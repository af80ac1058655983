/*
 * Backs a family-relations section of the roles editor with four official-list view models, one
 * per family relation type, each created from the container and tagged with its OfficialTypeEnum
 * in the constructor. The group holds the parent official, the child client official, the client
 * official list and the current period dates, and each override copies one of these into all four
 * lists. CreateNewItem sends an add request to the single list whose id matches.
 * SetVisibilityForGroup shows the section only when the parent is a DK_Privatperson.
 */
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Controls;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    public class DK_EditFamilyGroup : OfficialGroupBase, IDK_EditFamilyGroup
    {
        #region Constructors

        /// <summary>
        /// Each list is created before its OfficialTypeB is set, and that type decides which
        /// relation each list holds. Every override below reads .Value on all four properties with
        /// no null check, so each property must keep a list view model for the group's whole
        /// lifetime.
        /// </summary>
        public DK_EditFamilyGroup( ISetupConfigurator configurator ) : base( configurator )
        {
            OfficialsHusbandAndWifeListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsLivingTogetherListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsOtherPairRelationListB = configurator.CreateFromContainer<IOfficialListVM>();
            OfficialsOtherFamilyRelationListB = configurator.CreateFromContainer<IOfficialListVM>();

            OfficialsHusbandAndWifeListB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_HusbandAndWife;
            OfficialsLivingTogetherListB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_LivingTogether;
            OfficialsOtherPairRelationListB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_OtherPairRelation;
            OfficialsOtherFamilyRelationListB.Value.OfficialTypeB.Value = OfficialTypeEnum.DK_OtherFamilyRelation;
        }

        #endregion Constructors

        public IBoundProperty<IOfficialListVM> OfficialsHusbandAndWifeListB { get; set; }

        public IBoundProperty<IOfficialListVM> OfficialsLivingTogetherListB { get; set; }

        public IBoundProperty<IOfficialListVM> OfficialsOtherPairRelationListB { get; set; }

        public IBoundProperty<IOfficialListVM> OfficialsOtherFamilyRelationListB { get; set; }

        #region Methods

        /// <summary>
        /// Visibility depends only on the parent official's person type: DK_Privatperson shows the
        /// group and any other type hides it. parentOfficial is dereferenced here, so it must be
        /// set before this is called.
        /// </summary>
        public override void SetVisibilityForGroup()
        {
            if ( parentOfficial.PersonTypeEnum == PersonTypeEnum.DK_Privatperson )
            {
                IsVisibleB.Value = true;
                return;
            }

            IsVisibleB.Value = false;
        }

        /// <summary>
        /// All four lists get the same parent and child client official, in the same orientation.
        /// </summary>
        protected override void SetParentAndChildOfficialToLists()
        {
            OfficialsHusbandAndWifeListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsHusbandAndWifeListB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsLivingTogetherListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsLivingTogetherListB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsOtherPairRelationListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsOtherPairRelationListB.Value.ChildClientOfficialB.Value = childClientOfficial;

            OfficialsOtherFamilyRelationListB.Value.ParentOfficialB.Value = parentOfficial;
            OfficialsOtherFamilyRelationListB.Value.ChildClientOfficialB.Value = childClientOfficial;
        }

        protected override void SetClientOfficialList()
        {
            OfficialsHusbandAndWifeListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsLivingTogetherListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsOtherPairRelationListB.Value.ClientOfficialList = ClientOfficialList;
            OfficialsOtherFamilyRelationListB.Value.ClientOfficialList = ClientOfficialList;
        }

        /// <summary>
        /// Copies the group's period start into every list so that all four work with one period.
        /// AfterSetCurrentPeriodEndDate below does the same for the end date.
        /// </summary>
        protected override void AfterSetCurrentPeriodStartDate()
        {
            OfficialsHusbandAndWifeListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsLivingTogetherListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsOtherPairRelationListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
            OfficialsOtherFamilyRelationListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
        }

        protected override void AfterSetCurrentPeriodEndDate()
        {
            OfficialsHusbandAndWifeListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsLivingTogetherListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsOtherPairRelationListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
            OfficialsOtherFamilyRelationListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
        }

        /// <summary>
        /// The raw id picks the list: 73 goes to husband-and-wife, 76 to living-together, 79 to
        /// other pair relation and 82 to other family relation, and the id is passed on unchanged.
        /// An id with no case, such as 52, falls through the switch and nothing happens, with no
        /// error.
        /// </summary>
        public override void CreateNewItem( int officialTypeId )
        {
            switch ( officialTypeId )
            {
                case 73:
                    OfficialsHusbandAndWifeListB.Value.CreateNewItem( officialTypeId );
                    break;

                case 76:
                    OfficialsLivingTogetherListB.Value.CreateNewItem( officialTypeId );
                    break;

                case 79:
                    OfficialsOtherPairRelationListB.Value.CreateNewItem( officialTypeId );
                    break;

                case 82:
                    OfficialsOtherFamilyRelationListB.Value.CreateNewItem( officialTypeId );
                    break;
            }
        }

        #endregion Methods
    }
}
