/*
 * Groups seven official lists for a board, with one list per official type, and forwards shared
 * state from the base group to each of them. The constructor builds each list and fixes its
 * official type. After that, the overrides copy the current period dates, the parent official, the
 * child client official and the client official list into all seven lists. CreateNewItem routes a
 * new entry to the list whose type matches the given id. SetVisibilityForGroup shows the group for
 * seven specific parent person types; for any other type, it shows the group only when at least
 * one list holds entries.
 */
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
	/// <summary>
	///	Ett data objekt som grupperar flera funktionärslistor för styrelsen. 
	///	Har även ett antal specifika properties relevanta för gruppen samt en metod 
	///	för att sätta synligheten för gruppen.
	/// </summary>
	public class SE_EditBoardGroup : OfficialGroupBase, ISE_EditBoardGroup
	{
		#region Constructor

		/// <summary>
		/// Each list comes from the configurator's container and is then tagged with its own
		/// OfficialTypeEnum value. The tagging reads the list through .Value, so every list must be
		/// created before its type is set.
		/// </summary>
		public SE_EditBoardGroup(ISetupConfigurator configurator)
			: base(configurator)
		{
			// Seven separate container calls give seven list properties. Later code in this class
			// assumes that neither the property nor its Value is null.
			OfficialsOrdforandeListVMB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsViceOrdforandeListVMB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsLedamotListVMB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsSuppleanterListVMB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsArbetstagareRepListVMB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsKyrkoradetsOrdforandeListVMB = configurator.CreateFromContainer<IOfficialListVM>();
			OfficialsKyrkoherdeListVMB = configurator.CreateFromContainer<IOfficialListVM>();

			// Tags each list with the official type it holds. CreateNewItem matches the same seven
			// enum values, so a type added here also needs a case there, or new items of that type
			// are dropped.
			OfficialsOrdforandeListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Ordförande;
			OfficialsViceOrdforandeListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_ViceOrdförande;
			OfficialsLedamotListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Ledamot;
			OfficialsSuppleanterListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Suppleant;
			OfficialsArbetstagareRepListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Arbetstagarrepresentant;
			OfficialsKyrkoradetsOrdforandeListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_KyrkoradetsOrdforande;
			OfficialsKyrkoherdeListVMB.Value.OfficialTypeB.Value = OfficialTypeEnum.SE_Kyrkoherde;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Each property wraps a list view model. Replacing a property from outside bypasses the
		/// type tagging done in the constructor.
		/// </summary>
		public IBoundProperty<IOfficialListVM> OfficialsOrdforandeListVMB { get; set; }
        public IBoundProperty<IOfficialListVM> OfficialsViceOrdforandeListVMB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsLedamotListVMB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsSuppleanterListVMB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsArbetstagareRepListVMB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsKyrkoradetsOrdforandeListVMB { get; set; }
		public IBoundProperty<IOfficialListVM> OfficialsKyrkoherdeListVMB { get; set; }

		#endregion

		#region Base Methods

		/// <summary>
		/// Compares the id against the seven board types cast to int and calls CreateNewItem on the
		/// one matching list, passing the id through unchanged. For example,
		/// (int)OfficialTypeEnum.SE_Ledamot reaches only the Ledamot list. An id that matches no
		/// case, such as a management or family type, does nothing and raises no error.
		/// </summary>
		public override void CreateNewItem(int officialTypeId)
		{
			switch (officialTypeId)
			{
				case (int)OfficialTypeEnum.SE_Ordförande:
					OfficialsOrdforandeListVMB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_ViceOrdförande:
					OfficialsViceOrdforandeListVMB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_Ledamot:
					OfficialsLedamotListVMB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_Suppleant:
					OfficialsSuppleanterListVMB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_Arbetstagarrepresentant:
					OfficialsArbetstagareRepListVMB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_KyrkoradetsOrdforande:
					OfficialsKyrkoradetsOrdforandeListVMB.Value.CreateNewItem(officialTypeId);
					break;
				case (int)OfficialTypeEnum.SE_Kyrkoherde:
					OfficialsKyrkoherdeListVMB.Value.CreateNewItem(officialTypeId);
					break;
			}
		}

		public override void SetVisibilityForGroup()
		{
			// parentOfficial must be set before this runs, or reading PersonTypeEnum throws. For
			// these seven person types the group is always shown and the method returns at once,
			// so the list contents are not checked and each list's IsIllegalOfficialB keeps its
			// previous value.
			if (parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_RegistreratTrossamfund ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_VoluntaryAssociation ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_Foundation ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_DecentraliseratOrgan ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_SamverkatPreliminartOrgan ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_SamverkatOrgan ||
				parentOfficial.PersonTypeEnum == PersonTypeEnum.SE_GemensamtFormedlingsorgan)
			{
				IsVisibleB.Value = true;
				return;
			}

			// For any other person type, the group is visible only if at least one of the seven
			// lists has an entry. The || chain stops at the first non-empty list. Each
			// OfficialsListB.Value must be non-null for Any() to run.
			var isVisible = OfficialsOrdforandeListVMB.Value.OfficialsListB.Value.Any() ||
							OfficialsViceOrdforandeListVMB.Value.OfficialsListB.Value.Any() ||
			                OfficialsLedamotListVMB.Value.OfficialsListB.Value.Any() ||
			                OfficialsSuppleanterListVMB.Value.OfficialsListB.Value.Any() ||
			                OfficialsArbetstagareRepListVMB.Value.OfficialsListB.Value.Any() ||
			                OfficialsKyrkoradetsOrdforandeListVMB.Value.OfficialsListB.Value.Any() ||
			                OfficialsKyrkoherdeListVMB.Value.OfficialsListB.Value.Any();
			if (isVisible)
			{
				// Runs only when some list has entries under a person type outside the set above.
				// Each list is flagged by its own contents. For example, two Ledamot entries and
				// an empty Suppleant list give true for Ledamot and false for Suppleant.
				OfficialsOrdforandeListVMB.Value.IsIllegalOfficialB.Value =
					OfficialsOrdforandeListVMB.Value.OfficialsListB.Value.Any();
				OfficialsViceOrdforandeListVMB.Value.IsIllegalOfficialB.Value =
					OfficialsViceOrdforandeListVMB.Value.OfficialsListB.Value.Any();
				OfficialsLedamotListVMB.Value.IsIllegalOfficialB.Value =
					OfficialsLedamotListVMB.Value.OfficialsListB.Value.Any();
				OfficialsSuppleanterListVMB.Value.IsIllegalOfficialB.Value =
					OfficialsSuppleanterListVMB.Value.OfficialsListB.Value.Any();
				OfficialsArbetstagareRepListVMB.Value.IsIllegalOfficialB.Value =
					OfficialsArbetstagareRepListVMB.Value.OfficialsListB.Value.Any();
				OfficialsKyrkoradetsOrdforandeListVMB.Value.IsIllegalOfficialB.Value =
					OfficialsKyrkoradetsOrdforandeListVMB.Value.OfficialsListB.Value.Any();
				OfficialsKyrkoherdeListVMB.Value.IsIllegalOfficialB.Value =
					OfficialsKyrkoherdeListVMB.Value.OfficialsListB.Value.Any();
			}

			// When no list has entries, the group is hidden and IsIllegalOfficialB on every list
			// keeps its previous value.
			IsVisibleB.Value = isVisible;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Copies the group's current start date into all seven lists so that every list works with
		/// the same period.
		/// </summary>
		protected override void AfterSetCurrentPeriodStartDate()
		{
			OfficialsOrdforandeListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsViceOrdforandeListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsLedamotListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsSuppleanterListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsArbetstagareRepListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsKyrkoradetsOrdforandeListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
			OfficialsKyrkoherdeListVMB.Value.CurrentPeriodStartDateB.Value = CurrentPeriodStartDateB.Value;
		}

		/// <summary>
		/// Does the same as the start-date override, using the end date.
		/// </summary>
		protected override void AfterSetCurrentPeriodEndDate()
		{
			OfficialsOrdforandeListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsViceOrdforandeListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsLedamotListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsSuppleanterListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsArbetstagareRepListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsKyrkoradetsOrdforandeListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
			OfficialsKyrkoherdeListVMB.Value.CurrentPeriodEndDateB.Value = CurrentPeriodEndDateB.Value;
		}

		/// <summary>
		/// Hands the same parentOfficial and childClientOfficial references to every list, in
		/// pairs, so that each list sees the same parent and child.
		/// </summary>
		protected override void SetParentAndChildOfficialToLists()
		{
			OfficialsOrdforandeListVMB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsOrdforandeListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsViceOrdforandeListVMB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsViceOrdforandeListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsLedamotListVMB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsLedamotListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsSuppleanterListVMB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsSuppleanterListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsArbetstagareRepListVMB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsArbetstagareRepListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsKyrkoradetsOrdforandeListVMB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsKyrkoradetsOrdforandeListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
			OfficialsKyrkoherdeListVMB.Value.ParentOfficialB.Value = parentOfficial;
			OfficialsKyrkoherdeListVMB.Value.ChildClientOfficialB.Value = childClientOfficial;
		}

		protected override void SetClientOfficialList()
		{
			// Reads the base field clientOfficialList once, and all seven lists then receive that
			// same reference.
			var clientOfficialList = this.clientOfficialList;

			OfficialsOrdforandeListVMB.Value.ClientOfficialList = clientOfficialList;
			OfficialsViceOrdforandeListVMB.Value.ClientOfficialList = clientOfficialList;
			OfficialsLedamotListVMB.Value.ClientOfficialList = clientOfficialList;
			OfficialsSuppleanterListVMB.Value.ClientOfficialList = clientOfficialList;
			OfficialsArbetstagareRepListVMB.Value.ClientOfficialList = clientOfficialList;
			OfficialsKyrkoradetsOrdforandeListVMB.Value.ClientOfficialList = clientOfficialList;
			OfficialsKyrkoherdeListVMB.Value.ClientOfficialList = clientOfficialList;
		}

		#endregion
	}
}
