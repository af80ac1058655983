/*
 * Groups five management official lists, one per official type, and forwards shared state from the
 * base group to each of them. The constructor builds and tags the lists. The overrides copy the
 * client official list, the period dates and the parent and child officials into all five lists.
 * CreateNewItem sends a new entry to the matching list by type id. SetVisibilityForGroup always
 * shows the group for eleven parent person types; for any other type, it shows the group only when
 * a list holds entries, and in that case it flags each list with entries through
 * IsIllegalOfficialB.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
	/// <summary>
	///	Ett data objekt som grupperar flera funktionärslistor för ledningen. 
	///	Har även ett antal specifika properties relevanta för gruppen samt en metod 
	///	för att sätta synligheten för gruppen.
	/// </summary>
	public class SE_EditManagementGroup : OfficialGroupBase, ISE_EditManagementGroup
	{
		#region Constructor

		/// <summary>
		/// Every list must exist before its type is set, because the tagging writes through .Value.
		/// </summary>
		public SE_EditManagementGroup(ISetupConfigurator configurator)
			: base(configurator)
		{
			// Five container calls give five list properties. The other methods in this class
			// assume each Value is non-null.
			OfficialsVDListB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsViceVDListB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsFirmatecknareListB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsExternFirmatecknareListB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsDelgivningsmottagareListB = configurator.CreateFromContainer<IOfficialListVM>();

			// These tags match the five cases in CreateNewItem. A new type needs both a tag here
			// and a case there.
			OfficialsVDListB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_VD;
			OfficialsViceVDListB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_ViceVD;
			OfficialsFirmatecknareListB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Firmatecknare;
			OfficialsExternFirmatecknareListB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_ExternFirmatecknare;
			OfficialsDelgivningsmottagareListB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_SärskildDelgivningsmottagare;
		}

		#endregion

		#region Properties
		
		/// <summary>
		/// Each property holds the list view model for one management official type.
		/// </summary>
		public IBoundProperty<IOfficialListVM> OfficialsVDListB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsViceVDListB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsFirmatecknareListB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsExternFirmatecknareListB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsDelgivningsmottagareListB { get; set; }

		#endregion

		#region Base Methods

		/// <summary>
		/// Compares the id with the five management types cast to int and forwards it unchanged to
		/// the matching list. For example, (int)OfficialTypeEnum.SE_Firmatecknare reaches only the
		/// Firmatecknare list. Any other id does nothing.
		/// </summary>
		public override void CreateNewItem(int officialTypeId)
		{
			switch (officialTypeId)
			{
				case (int)OfficialTypeEnum.SE_VD:
					OfficialsVDListB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_ViceVD:
					OfficialsViceVDListB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_Firmatecknare:
					OfficialsFirmatecknareListB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_ExternFirmatecknare:
					OfficialsExternFirmatecknareListB.Value.CreateNewItem(officialTypeId);
					break;
				// This is the only case whose list name differs from its enum value name. The
				// SärskildDelgivningsmottagare type belongs to the Delgivningsmottagare list.
				case (int)OfficialTypeEnum.SE_SärskildDelgivningsmottagare:
                    OfficialsDelgivningsmottagareListB.Value.CreateNewItem(officialTypeId);
					break;
			}
		}

		public override void SetVisibilityForGroup()
		{
			// parentOfficial must be set first. These eleven person types always show the group
			// and return early, without checking the lists or changing any IsIllegalOfficialB
			// flag. The set includes the seven types used by the board group, plus four more.
			if (parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_RegistreratTrossamfund ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_VoluntaryAssociation ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_Foundation ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_SoleProprietorship ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_JointStockCompany ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_EconomicAssociation ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_TradingCompany ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_DecentraliseratOrgan ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_SamverkatPreliminartOrgan ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_SamverkatOrgan ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_GemensamtFormedlingsorgan)
			{
				IsVisibleB.Value = true;
				return;
			}

			// For any other person type, visibility depends on the lists: the || chain is true as
			// soon as one list is non-empty. Each OfficialsListB.Value must be non-null.
			var isVisible = OfficialsVDListB.Value.OfficialsListB.Value.Any() ||
							OfficialsViceVDListB.Value.OfficialsListB.Value.Any() ||
			                OfficialsFirmatecknareListB.Value.OfficialsListB.Value.Any() ||
			                OfficialsExternFirmatecknareListB.Value.OfficialsListB.Value.Any() ||
			                OfficialsDelgivningsmottagareListB.Value.OfficialsListB.Value.Any();
			// Each list's flag mirrors its own contents. For example, one VD entry and no other
			// entries give true for the VD list and false for the other four.
			if (isVisible)
			{
				OfficialsVDListB.Value.IsIllegalOfficialB.Value =
					OfficialsVDListB.Value.OfficialsListB.Value.Any();
				OfficialsViceVDListB.Value.IsIllegalOfficialB.Value =
					OfficialsViceVDListB.Value.OfficialsListB.Value.Any();
				OfficialsFirmatecknareListB.Value.IsIllegalOfficialB.Value =
					OfficialsFirmatecknareListB.Value.OfficialsListB.Value.Any();
				OfficialsExternFirmatecknareListB.Value.IsIllegalOfficialB.Value =
					OfficialsExternFirmatecknareListB.Value.OfficialsListB.Value.Any();
				OfficialsDelgivningsmottagareListB.Value.IsIllegalOfficialB.Value =
					OfficialsDelgivningsmottagareListB.Value.OfficialsListB.Value.Any();
			}

			// If all five lists are empty, the group is hidden and the earlier flags stay as they
			// were.
			IsVisibleB.Value = isVisible;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Reads the base ClientOfficialList property once per list, so all five lists get whatever
		/// that property returns at the time.
		/// </summary>
		protected override void SetClientOfficialList()
		{
			OfficialsVDListB.Value.ClientOfficialList = ClientOfficialList;
			OfficialsViceVDListB.Value.ClientOfficialList = ClientOfficialList;
			OfficialsFirmatecknareListB.Value.ClientOfficialList = ClientOfficialList;
			OfficialsExternFirmatecknareListB.Value.ClientOfficialList = ClientOfficialList;
			OfficialsDelgivningsmottagareListB.Value.ClientOfficialList = ClientOfficialList;
		}

		/// <summary>
		/// Copies the group's start date into all five lists.
		/// </summary>
		protected override void AfterSetCurrentPeriodStartDate()
		{
			OfficialsVDListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsViceVDListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsFirmatecknareListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsExternFirmatecknareListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsDelgivningsmottagareListB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
		}

		/// <summary>
		/// Copies the group's end date into all five lists.
		/// </summary>
		protected override void AfterSetCurrentPeriodEndDate()
		{
			OfficialsVDListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsViceVDListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsFirmatecknareListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsExternFirmatecknareListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsDelgivningsmottagareListB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
		}

		/// <summary>
		/// Gives each list the same parent and child official references, in pairs.
		/// </summary>
		protected override void SetParentAndChildOfficialToLists()
		{
			OfficialsVDListB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsVDListB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsViceVDListB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsViceVDListB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsFirmatecknareListB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsFirmatecknareListB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsExternFirmatecknareListB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsExternFirmatecknareListB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsDelgivningsmottagareListB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsDelgivningsmottagareListB.Value.ChildClientOfficialB.Value = childClientOfficial;
		}

		#endregion
	}
}
