/*
 * Keeps one display section for each Swedish official type, plus nine upward-relation sections,
 * and fills them for the current subject. The constructor creates every section holder.
 * SetUpInstances then puts into each holder a section bound to its official type and the read-only
 * flag. GetOfficials, run after that, sorts the subject's selected officials for the current
 * period into a fresh collection per type and hands each collection to its section. Upward
 * sections get their content from GetUpwardRelation rather than from the sorted list, and they are
 * handed over as RelationType.Upward while the rest use RelationType.Regular. A section, the enum
 * value it is set up with, and the switch case that routes officials to it must stay paired in all
 * three places.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
	using System.Collections.ObjectModel;
	using System.Linq;

	using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;

	using Cyvevia.Bureau.Base.Services.SetupConfiguration;
	using Cyvevia.Bureau.Data.Entities.Impl;
	using Cyvevia.Bureau.Data.Enums;

	/// <summary>
	/// Holds one display section per Swedish role type for the current subject, created empty in the
	/// constructor, given its official type in SetUpInstances and filled in GetOfficials.
	/// </summary>
	public class SE_OfficialInstances : OfficialInstancesBase, ISE_OfficialInstances
	{
		/// <summary>
		/// Passes the configurator to the base class and creates 45 bound holders: 36 for ordinary
		/// official types and 9 for upward relations. SetUpInstances assigns the section each
		/// holder exposes. Adding a section therefore needs a holder here, a property, a
		/// SetUpInstances line, a collection and a SetObjectValues call in GetOfficials, and for an
		/// ordinary type also a switch case.
		/// </summary>
		public SE_OfficialInstances(ISetupConfigurator configurator) : base(configurator)
		{
			OfficialsOrdforandeB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsViceOrdforandeB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsLedamotB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsSuppleanterB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsRevisorB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsRevisorsSuppleantB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsVdB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsViceVdB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsFirmatecknareB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsExternFirmatecknareB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsDelgivningsmottagareB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsAbDelagareB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsArbetstagarrepresentantB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsHbBolagsmanB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsKbKommanditDelagareB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsKbKomplementarB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsRevisionsbolagB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsHuvudrevisorB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsLekmannarevisorB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsLekmannarevisorSuppleantB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsContactPersonB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsLikvidatorB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsNextOfKinB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsOtherB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsLawyerB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsBankerB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsKyrkoradetsOrdforandeB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsKyrkoherdeB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsFakturareferensB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsDaughterCompanyB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsSoleProprietorshipB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsHusbandAndWifeB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsLivingTogetherB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsOtherPairRelationB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsOtherFamilyRelationB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsVerkligHuvudmanB = configurator.Create<IOfficialTypeDisplayVM>();
			// The upward holders start here. Each one mirrors a regular official type: the
			// mother-company section pairs with SE_DaughterCompany, the owner section with
			// SE_SoleProprietorship, and so on, as listed in SetUpInstances.
			UpwardRelationMotherCompanyB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationOwnerB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationHusbandAndWifeB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationLivingTogetherB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationOtherPairRelationB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationOwnedCompanyBolagsmanB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationOwnedCompanyKommanditDelagareB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationOwnedCompanyKomplementarB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationJointStockCompanyB = configurator.Create<IOfficialTypeDisplayVM>();
		}

		/// <summary>
		/// Each holder's Value is the section a view binds to. GetOfficials reads Value with no
		/// null check, so it relies on SetUpInstances having assigned it first.
		/// </summary>
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsOrdforandeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsViceOrdforandeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsLedamotB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsSuppleanterB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsRevisorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsRevisorsSuppleantB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsVdB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsViceVdB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsFirmatecknareB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsExternFirmatecknareB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsDelgivningsmottagareB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsAbDelagareB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsArbetstagarrepresentantB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsHbBolagsmanB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsKbKommanditDelagareB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsKbKomplementarB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsRevisionsbolagB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsHuvudrevisorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsLekmannarevisorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsLekmannarevisorSuppleantB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsContactPersonB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsLikvidatorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsNextOfKinB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsOtherB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsLawyerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsBankerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsKyrkoradetsOrdforandeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsKyrkoherdeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsFakturareferensB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsDaughterCompanyB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsSoleProprietorshipB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsHusbandAndWifeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsLivingTogetherB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsOtherPairRelationB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsOtherFamilyRelationB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsVerkligHuvudmanB { get; set; }
		/// <summary>
		/// Upward sections use the same display model type but are set up through
		/// SetUpUpwardInstance and handed their officials with RelationType.Upward.
		/// </summary>
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationMotherCompanyB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOwnerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationHusbandAndWifeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationLivingTogetherB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOtherPairRelationB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOwnedCompanyBolagsmanB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOwnedCompanyKommanditDelagareB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOwnedCompanyKomplementarB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationJointStockCompanyB { get; set; }

		/// <summary>
		/// Rebuilds every role section from the database for the current subject and period filter.
		/// </summary>
		public override void GetOfficials()
		{
			// Without a subject nothing is rebuilt, and every section keeps what it showed before.
			// A missing period filter is different: it still pushes empty collections to every
			// section.
			if (Subject == null) return;

			// New collections are made on each call, so repeated refreshes never carry officials
			// over from an earlier subject or period. Each collection is handed to exactly one
			// section at the end.
			var officialsOrdforande = new ObservableCollection<ClientOfficial>();
			var officialsViceOrdforande = new ObservableCollection<ClientOfficial>();
			var officialsLedamot = new ObservableCollection<ClientOfficial>();
			var officialsSuppleanter = new ObservableCollection<ClientOfficial>();
			var officialsRevisor = new ObservableCollection<ClientOfficial>();
			var officialsRevisorsSuppleant = new ObservableCollection<ClientOfficial>();
			var officialsVd = new ObservableCollection<ClientOfficial>();
			var officialsViceVd = new ObservableCollection<ClientOfficial>();
			var officialsFirmatecknare = new ObservableCollection<ClientOfficial>();
			var officialsExternFirmatecknare = new ObservableCollection<ClientOfficial>();
			var officialsDelgivningsmottagare = new ObservableCollection<ClientOfficial>();
			var officialsAbDelagare = new ObservableCollection<ClientOfficial>();
			var officialsArbetstagarrepresentant = new ObservableCollection<ClientOfficial>();
			var officialsHbBolagsman = new ObservableCollection<ClientOfficial>();
			var officialsKbKommanditDelagare = new ObservableCollection<ClientOfficial>();
			var officialsKbKomplementar = new ObservableCollection<ClientOfficial>();
			var officialsRevisionsbolag = new ObservableCollection<ClientOfficial>();
			var officialsHuvudrevisor = new ObservableCollection<ClientOfficial>();
			var officialsLekmannarevisor = new ObservableCollection<ClientOfficial>();
			var officialsLekmannarevisorSuppleant = new ObservableCollection<ClientOfficial>();
			var officialsContactPerson = new ObservableCollection<ClientOfficial>();
			var officialsLikvidator = new ObservableCollection<ClientOfficial>();
			var officialsNextOfKin = new ObservableCollection<ClientOfficial>();
			var officialsOther = new ObservableCollection<ClientOfficial>();
			var officialsLawyer = new ObservableCollection<ClientOfficial>();
			var officialsBanker = new ObservableCollection<ClientOfficial>();
			var officialsKyrkoradetsOrdforande = new ObservableCollection<ClientOfficial>();
			var officialsKyrkoherde = new ObservableCollection<ClientOfficial>();
			var officialsFakturareferens = new ObservableCollection<ClientOfficial>();
			var officialsDaughterCompany = new ObservableCollection<ClientOfficial>();
			var officialsSoleProprietorship = new ObservableCollection<ClientOfficial>();
			var officialsHusbandAndWife = new ObservableCollection<ClientOfficial>();
			var officialsLivingTogether = new ObservableCollection<ClientOfficial>();
			var officialsOtherPairRelation = new ObservableCollection<ClientOfficial>();
			var officialsOtherFamilyRelation = new ObservableCollection<ClientOfficial>();
			var officialsVerkligHuvudman = new ObservableCollection<ClientOfficial>();
			// The nine upward collections are filled only by the GetUpwardRelation calls below,
			// never by the switch.
			var upwardRelationMotherCompany = new ObservableCollection<ClientOfficial>();
			var upwardRelationOwner = new ObservableCollection<ClientOfficial>();
			var upwardRelationHusbandAndWife = new ObservableCollection<ClientOfficial>();
			var upwardRelationLivingTogether = new ObservableCollection<ClientOfficial>();
			var upwardRelationOtherPairRelation = new ObservableCollection<ClientOfficial>();
			var upwardRelationOwnedCompanyBolagsman = new ObservableCollection<ClientOfficial>();
			var upwardRelationOwnedCompanyKommanditDelagare = new ObservableCollection<ClientOfficial>();
			var upwardRelationOwnedCompanyKomplementar = new ObservableCollection<ClientOfficial>();
			var upwardRelationJointStockCompany = new ObservableCollection<ClientOfficial>();

			// With no period filter, no query runs and all 45 collections stay empty, yet every
			// section is still passed its empty collection below.
			if (CurrentPeriodFilter != null)
			{
				// Fetches the subject's officials for the filter's start and end dates. The
				// OfficialType of each result decides which collection it lands in.
				var getParents = getClientOfficialsForOfficialParentTask.Do(Facade.Context, Subject.Id, CurrentPeriodFilter.StartDate, CurrentPeriodFilter.EndDate);

				// Every fetched entry either lands in exactly one collection, is skipped as
				// unselected, or stops the whole refresh in the default case.
				foreach (var parent in getParents)
				{
					// Entries whose IsSelected compares equal to false are dropped here and reach
					// no section.
					if (parent.IsSelected == false) continue;

					// Routes by the numeric id of the official type. For example, an entry whose
					// OfficialType.Id equals (int)OfficialTypeEnum.SE_VD goes into officialsVd and
					// is later given to OfficialsVdB.Value.
					switch (parent.OfficialType.Id)
					{
						case (int)OfficialTypeEnum.SE_Ordförande:
							officialsOrdforande.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_ViceOrdförande:
							officialsViceOrdforande.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Ledamot:
							officialsLedamot.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Suppleant:
							officialsSuppleanter.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Revisor:
							officialsRevisor.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_RevisorSuppleant:
							officialsRevisorsSuppleant.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_VD:
							officialsVd.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_ViceVD:
							officialsViceVd.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Firmatecknare:
							officialsFirmatecknare.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_ExternFirmatecknare:
							officialsExternFirmatecknare.Add(parent);
							break;
						// SE_SärskildDelgivningsmottagare feeds the section named
						// OfficialsDelgivningsmottagareB. SetUpInstances sets up that same section
						// with the same enum value.
						case (int)OfficialTypeEnum.SE_SärskildDelgivningsmottagare:
							officialsDelgivningsmottagare.Add(parent);
							break;
						// SE_ShareHolder feeds the AbDelagare section here. It is also the type
						// passed to GetUpwardRelation for the joint-stock-company upward section.
						case (int)OfficialTypeEnum.SE_ShareHolder:
							officialsAbDelagare.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Arbetstagarrepresentant:
							officialsArbetstagarrepresentant.Add(parent);
							break;
						// SE_BolagsmanDelagare fills the HbBolagsman section. This type and the
						// next two also drive the three owned-company upward sections.
						case (int)OfficialTypeEnum.SE_BolagsmanDelagare:
							officialsHbBolagsman.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Kommanditdelägare:
							officialsKbKommanditDelagare.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Komplementär:
							officialsKbKomplementar.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Revisionsbolag:
							officialsRevisionsbolag.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Huvudrevisor:
							officialsHuvudrevisor.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Lekmannarevisor:
							officialsLekmannarevisor.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_LekmannarevisorSuppleant:
							officialsLekmannarevisorSuppleant.Add(parent);
							break;
						// SE_Kontaktperson feeds the section named OfficialsContactPersonB, the
						// same pairing SetUpInstances uses.
						case (int)OfficialTypeEnum.SE_Kontaktperson:
							officialsContactPerson.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Likvidator:
							officialsLikvidator.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_NextOfKin:
							officialsNextOfKin.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Other:
							officialsOther.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Lawyer:
							officialsLawyer.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Banker:
							officialsBanker.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_KyrkoradetsOrdforande:
							officialsKyrkoradetsOrdforande.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Kyrkoherde:
							officialsKyrkoherde.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_Fakturareferens:
							officialsFakturareferens.Add(parent);
							break;
						// This case and the next four, down to SE_OtherPairRelation, also have
						// upward sections filled below. SE_OtherFamilyRelation and
						// SE_VerkligHuvudman have none.
						case (int)OfficialTypeEnum.SE_DaughterCompany:
							officialsDaughterCompany.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_SoleProprietorship:
							officialsSoleProprietorship.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_HusbandAndWife:
							officialsHusbandAndWife.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_LivingTogether:
							officialsLivingTogether.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_OtherPairRelation:
							officialsOtherPairRelation.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_OtherFamilyRelation:
							officialsOtherFamilyRelation.Add(parent);
							break;
						case (int)OfficialTypeEnum.SE_VerkligHuvudman:
							officialsVerkligHuvudman.Add(parent);
							break;
						// Any type id without a case aborts the refresh with NotSupportedException
						// before any SetObjectValues call, so every section keeps its previous
						// content. A new Swedish official type therefore needs a case here before
						// its officials can be shown.
						default:
							throw new System.NotSupportedException($"Official type enum with id {parent.OfficialType.Id}");
					}
				}

				// Each call receives an empty upward collection and the official type of the
				// regular relation it mirrors. Whatever the collection holds afterwards is passed
				// on below with RelationType.Upward. Each enum pairing here must match the one
				// given to SetUpUpwardInstance for the same section.
				GetUpwardRelation(upwardRelationMotherCompany, OfficialTypeEnum.SE_DaughterCompany);
				GetUpwardRelation(upwardRelationOwner, OfficialTypeEnum.SE_SoleProprietorship);
				GetUpwardRelation(upwardRelationHusbandAndWife, OfficialTypeEnum.SE_HusbandAndWife);
				GetUpwardRelation(upwardRelationLivingTogether, OfficialTypeEnum.SE_LivingTogether);
				GetUpwardRelation(upwardRelationOtherPairRelation, OfficialTypeEnum.SE_OtherPairRelation);
				GetUpwardRelation(upwardRelationOwnedCompanyBolagsman, OfficialTypeEnum.SE_BolagsmanDelagare);
				GetUpwardRelation(upwardRelationOwnedCompanyKommanditDelagare, OfficialTypeEnum.SE_Kommanditdelägare);
				GetUpwardRelation(upwardRelationOwnedCompanyKomplementar, OfficialTypeEnum.SE_Komplementär);
				// This is the last upward pairing: SE_ShareHolder for the joint-stock-company
				// section.
				GetUpwardRelation(upwardRelationJointStockCompany, OfficialTypeEnum.SE_ShareHolder);
			}

			// Every section is handed its collection, even an empty one, on each refresh that gets
			// past the subject check.
			SetObjectValues(OfficialsOrdforandeB.Value, officialsOrdforande, RelationType.Regular);
			SetObjectValues(OfficialsViceOrdforandeB.Value, officialsViceOrdforande, RelationType.Regular);
			SetObjectValues(OfficialsLedamotB.Value, officialsLedamot, RelationType.Regular);
			SetObjectValues(OfficialsSuppleanterB.Value, officialsSuppleanter, RelationType.Regular);
			SetObjectValues(OfficialsRevisorB.Value, officialsRevisor, RelationType.Regular);
			SetObjectValues(OfficialsRevisorsSuppleantB.Value, officialsRevisorsSuppleant, RelationType.Regular);
			SetObjectValues(OfficialsVdB.Value, officialsVd, RelationType.Regular);
			SetObjectValues(OfficialsViceVdB.Value, officialsViceVd, RelationType.Regular);
			SetObjectValues(OfficialsFirmatecknareB.Value, officialsFirmatecknare, RelationType.Regular);
			SetObjectValues(OfficialsExternFirmatecknareB.Value, officialsExternFirmatecknare, RelationType.Regular);
			SetObjectValues(OfficialsDelgivningsmottagareB.Value, officialsDelgivningsmottagare, RelationType.Regular);
			SetObjectValues(OfficialsAbDelagareB.Value, officialsAbDelagare, RelationType.Regular);
			SetObjectValues(OfficialsArbetstagarrepresentantB.Value, officialsArbetstagarrepresentant, RelationType.Regular);
			SetObjectValues(OfficialsHbBolagsmanB.Value, officialsHbBolagsman, RelationType.Regular);
			SetObjectValues(OfficialsKbKommanditDelagareB.Value, officialsKbKommanditDelagare, RelationType.Regular);
			SetObjectValues(OfficialsKbKomplementarB.Value, officialsKbKomplementar, RelationType.Regular);
			SetObjectValues(OfficialsRevisionsbolagB.Value, officialsRevisionsbolag, RelationType.Regular);
			SetObjectValues(OfficialsHuvudrevisorB.Value, officialsHuvudrevisor, RelationType.Regular);
			SetObjectValues(OfficialsLekmannarevisorB.Value, officialsLekmannarevisor, RelationType.Regular);
			SetObjectValues(OfficialsLekmannarevisorSuppleantB.Value, officialsLekmannarevisorSuppleant, RelationType.Regular);
			SetObjectValues(OfficialsContactPersonB.Value, officialsContactPerson, RelationType.Regular);
			SetObjectValues(OfficialsLikvidatorB.Value, officialsLikvidator, RelationType.Regular);
			SetObjectValues(OfficialsNextOfKinB.Value, officialsNextOfKin, RelationType.Regular);
			SetObjectValues(OfficialsOtherB.Value, officialsOther, RelationType.Regular);
			SetObjectValues(OfficialsLawyerB.Value, officialsLawyer, RelationType.Regular);
			SetObjectValues(OfficialsBankerB.Value, officialsBanker, RelationType.Regular);
			SetObjectValues(OfficialsKyrkoradetsOrdforandeB.Value, officialsKyrkoradetsOrdforande, RelationType.Regular);
			SetObjectValues(OfficialsKyrkoherdeB.Value, officialsKyrkoherde, RelationType.Regular);
			SetObjectValues(OfficialsFakturareferensB.Value, officialsFakturareferens, RelationType.Regular);
			// These relation-type sections are regular ones. Their upward counterparts are handed
			// over separately below.
			SetObjectValues(OfficialsDaughterCompanyB.Value, officialsDaughterCompany, RelationType.Regular);
			SetObjectValues(OfficialsSoleProprietorshipB.Value, officialsSoleProprietorship, RelationType.Regular);
			SetObjectValues(OfficialsHusbandAndWifeB.Value, officialsHusbandAndWife, RelationType.Regular);
			SetObjectValues(OfficialsLivingTogetherB.Value, officialsLivingTogether, RelationType.Regular);
			SetObjectValues(OfficialsOtherPairRelationB.Value, officialsOtherPairRelation, RelationType.Regular);
			SetObjectValues(OfficialsOtherFamilyRelationB.Value, officialsOtherFamilyRelation, RelationType.Regular);
			SetObjectValues(OfficialsVerkligHuvudmanB.Value, officialsVerkligHuvudman, RelationType.Regular);
			// Passing RelationType.Upward is what separates these sections from the regular
			// section of the same official type.
			SetObjectValues(UpwardRelationMotherCompanyB.Value, upwardRelationMotherCompany, RelationType.Upward);
			SetObjectValues(UpwardRelationOwnerB.Value, upwardRelationOwner, RelationType.Upward);
			SetObjectValues(UpwardRelationHusbandAndWifeB.Value, upwardRelationHusbandAndWife, RelationType.Upward);
			SetObjectValues(UpwardRelationLivingTogetherB.Value, upwardRelationLivingTogether, RelationType.Upward);
			SetObjectValues(UpwardRelationOtherPairRelationB.Value, upwardRelationOtherPairRelation, RelationType.Upward);
			SetObjectValues(UpwardRelationOwnedCompanyBolagsmanB.Value, upwardRelationOwnedCompanyBolagsman, RelationType.Upward);
			SetObjectValues(UpwardRelationOwnedCompanyKommanditDelagareB.Value, upwardRelationOwnedCompanyKommanditDelagare, RelationType.Upward);
			SetObjectValues(UpwardRelationOwnedCompanyKomplementarB.Value, upwardRelationOwnedCompanyKomplementar, RelationType.Upward);
			SetObjectValues(UpwardRelationJointStockCompanyB.Value, upwardRelationJointStockCompany, RelationType.Upward);
		}

		/// <summary>
		/// Binds each section to its official type and applies the read-only flag; runs before GetOfficials.
		/// </summary>
		public override void SetUpInstances(bool bReadOnly)
		{
			// ToList reads all official types once, so each of the 45 set-up calls below receives
			// the same in-memory list rather than going back to the context.
			var allOfficialTypes = Facade.Context.OfficialTypes.ToList();

			// Each holder gets a new section for its enum value, so GetOfficials must run after
			// this to fill the new sections. The enum must match the switch case in GetOfficials
			// that routes officials into the collection given to this holder.
			OfficialsOrdforandeB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Ordförande, bReadOnly);
			OfficialsViceOrdforandeB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_ViceOrdförande, bReadOnly);
			OfficialsLedamotB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Ledamot, bReadOnly);
			OfficialsSuppleanterB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Suppleant, bReadOnly);
			OfficialsRevisorB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Revisor, bReadOnly);
			OfficialsRevisorsSuppleantB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_RevisorSuppleant, bReadOnly);
			OfficialsVdB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_VD, bReadOnly);
			OfficialsViceVdB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_ViceVD, bReadOnly);
			OfficialsFirmatecknareB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Firmatecknare, bReadOnly);
			OfficialsExternFirmatecknareB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_ExternFirmatecknare, bReadOnly);
			// This pairing, and those for SE_ShareHolder and SE_Kontaktperson, are the ones whose
			// section names differ from the enum names. Keep them aligned with GetOfficials.
			OfficialsDelgivningsmottagareB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_SärskildDelgivningsmottagare, bReadOnly);
			OfficialsAbDelagareB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_ShareHolder, bReadOnly);
			OfficialsArbetstagarrepresentantB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Arbetstagarrepresentant, bReadOnly);
			OfficialsHbBolagsmanB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_BolagsmanDelagare, bReadOnly);
			OfficialsKbKommanditDelagareB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Kommanditdelägare, bReadOnly);
			OfficialsKbKomplementarB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Komplementär, bReadOnly);
			OfficialsRevisionsbolagB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Revisionsbolag, bReadOnly);
			OfficialsHuvudrevisorB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Huvudrevisor, bReadOnly);
			OfficialsLekmannarevisorB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Lekmannarevisor, bReadOnly);
			OfficialsLekmannarevisorSuppleantB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_LekmannarevisorSuppleant, bReadOnly);
			OfficialsContactPersonB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Kontaktperson, bReadOnly);
			OfficialsLikvidatorB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Likvidator, bReadOnly);
			OfficialsNextOfKinB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_NextOfKin, bReadOnly);
			OfficialsOtherB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Other, bReadOnly);
			OfficialsLawyerB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Lawyer, bReadOnly);
			OfficialsBankerB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Banker, bReadOnly);
			OfficialsKyrkoradetsOrdforandeB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_KyrkoradetsOrdforande, bReadOnly);
			OfficialsKyrkoherdeB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Kyrkoherde, bReadOnly);
			OfficialsFakturareferensB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_Fakturareferens, bReadOnly);
			// These five relation types also have upward sections, set up further down with the
			// same enum values.
			OfficialsDaughterCompanyB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_DaughterCompany, bReadOnly);
			OfficialsSoleProprietorshipB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_SoleProprietorship, bReadOnly);
			OfficialsHusbandAndWifeB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_HusbandAndWife, bReadOnly);
			OfficialsLivingTogetherB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_LivingTogether, bReadOnly);
			OfficialsOtherPairRelationB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_OtherPairRelation, bReadOnly);
			OfficialsOtherFamilyRelationB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_OtherFamilyRelation, bReadOnly);
			OfficialsVerkligHuvudmanB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.SE_VerkligHuvudman, bReadOnly);
			// Upward sections reuse the enum of the relation they mirror. For example, the
			// mother-company section is set up with SE_DaughterCompany, the same type
			// GetUpwardRelation receives for its collection.
			UpwardRelationMotherCompanyB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.SE_DaughterCompany, bReadOnly);
			UpwardRelationOwnerB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.SE_SoleProprietorship, bReadOnly);
			UpwardRelationHusbandAndWifeB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.SE_HusbandAndWife, bReadOnly);
			UpwardRelationLivingTogetherB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.SE_LivingTogether, bReadOnly);
			UpwardRelationOtherPairRelationB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.SE_OtherPairRelation, bReadOnly);
			UpwardRelationOwnedCompanyBolagsmanB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.SE_BolagsmanDelagare, bReadOnly);
			UpwardRelationOwnedCompanyKommanditDelagareB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.SE_Kommanditdelägare, bReadOnly);
			UpwardRelationOwnedCompanyKomplementarB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.SE_Komplementär, bReadOnly);
			// SE_ShareHolder gives the joint-stock-company upward section, matching the last
			// GetUpwardRelation call in GetOfficials.
			UpwardRelationJointStockCompanyB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.SE_ShareHolder, bReadOnly);
		}
	}
}
