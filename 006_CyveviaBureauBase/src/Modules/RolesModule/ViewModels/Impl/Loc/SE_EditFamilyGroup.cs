/*
 * Groups four family relation lists, one per relation type, under one view model and pushes the
 * base group's shared state into each list. The constructor builds and tags the lists. The
 * overrides copy the parent and child officials, the client official list and the period dates
 * into all four lists. CreateNewItem sends a new entry to the list that matches the type id.
 * Visibility depends only on whether the parent official is a private person.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
	/// <summary>
	///	Familjerelation.
	///	Ett data objekt som grupperar flera funktionärslistor för familjerelationer. 
	///	Har även ett antal specifika properties relevanta för gruppen samt en metod 
	///	för att sätta synligheten för gruppen.
	/// </summary>
	public class SE_EditFamilyGroup : OfficialGroupBase, ISE_EditFamilyGroup
	{
		#region Constructor

		/// <summary>
		/// The four lists come from the container and are then tagged with their relation types.
		/// Creation has to come first because tagging goes through .Value.
		/// </summary>
		public SE_EditFamilyGroup(ISetupConfigurator configurator)
			: base(configurator)
		{
			// Later code dereferences each property's Value without checking it for null.
			OfficialsHusbandAndWifeListB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsLivingTogetherListB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsOtherPairRelationListB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsOtherFamilyRelationListB = configurator.CreateFromContainer<IOfficialListVM>();

			// These four tags match the four cases in CreateNewItem. Any type added here needs a
			// matching case there.
			OfficialsHusbandAndWifeListB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_HusbandAndWife;
			OfficialsLivingTogetherListB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_LivingTogether;
			OfficialsOtherPairRelationListB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_OtherPairRelation;
			OfficialsOtherFamilyRelationListB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_OtherFamilyRelation;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Each property holds the list view model for one relation type.
		/// </summary>
		public IBoundProperty<IOfficialListVM> OfficialsHusbandAndWifeListB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsLivingTogetherListB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsOtherPairRelationListB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsOtherFamilyRelationListB { get; set; }

		#endregion

		#region Base Methods

		public override void SetVisibilityForGroup()
		{
			// parentOfficial must be set beforehand. Only SE_PrivatePerson shows the group. Unlike
			// the board and management groups, list contents play no part here, so an entry in a
			// hidden group does not make the group visible.
			if (parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_PrivatePerson)
			{
				IsVisibleB.Value = true;
				return;
			}

			// Every other person type hides the group, and no IsIllegalOfficialB flag is touched.
			IsVisibleB.Value = false;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gives each list the same parent and child official references.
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
			// Reads the base property ClientOfficialList once and passes that single reference to
			// all four lists.
			var clientOfficialList = ClientOfficialList;

			OfficialsHusbandAndWifeListB.Value.ClientOfficialList = clientOfficialList;
			OfficialsLivingTogetherListB.Value.ClientOfficialList = clientOfficialList;
			OfficialsOtherPairRelationListB.Value.ClientOfficialList = clientOfficialList;
			OfficialsOtherFamilyRelationListB.Value.ClientOfficialList = clientOfficialList;
		}

		/// <summary>
		/// Copies the group's start date into each relation list.
		/// </summary>
		protected override void AfterSetCurrentPeriodStartDate()
		{
			OfficialsHusbandAndWifeListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsLivingTogetherListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsOtherPairRelationListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsOtherFamilyRelationListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
		}

		/// <summary>
		/// Copies the group's end date into each relation list.
		/// </summary>
		protected override void AfterSetCurrentPeriodEndDate()
		{
			OfficialsHusbandAndWifeListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsLivingTogetherListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsOtherPairRelationListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsOtherFamilyRelationListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
		}

		public override void CreateNewItem(int officialTypeId)
		{
			// Only the four relation type ids have a case. For example,
			// (int)OfficialTypeEnum.SE_LivingTogether adds to the living-together list. Any other
			// id, such as a board type, is ignored without error.
			switch (officialTypeId)
			{
				case (int)OfficialTypeEnum.SE_HusbandAndWife:
					OfficialsHusbandAndWifeListB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_LivingTogether:
					OfficialsLivingTogetherListB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_OtherPairRelation:
					OfficialsOtherPairRelationListB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_OtherFamilyRelation:
					OfficialsOtherFamilyRelationListB.Value.CreateNewItem(officialTypeId);
					break;
			}
		}

		#endregion
	}
}
