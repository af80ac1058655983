/*
 * Sorts a subject's client officials into one display section per DK official type and builds
 * those sections. The constructor gives every section a bound property from the configurator.
 * SetUpInstances then stores a display object in each property's Value. Relation types also get a
 * separate upward display object. GetOfficials loads the subject's officials for the current
 * period filter and sorts the selected ones by official type id into local collections. It gathers
 * upward relations through the base class, then hands each collection to the display object that
 * SetUpInstances stored, so SetUpInstances is expected to run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.ViewModels.Impl;
using Cyvevia.Bureau.Data.Entities;
using System.Collections.ObjectModel;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
	/// <summary>
	/// DK-specific set of official sections. It relies on Subject, CurrentPeriodFilter, Facade and
	/// the upward and set-value helpers from OfficialsInstancesBase.
	/// </summary>
	public class DK_OfficialInstances : OfficialInstancesBase, IDK_OfficialInstances
	{
		/// <summary>
		/// Only creates the bound property holders; their Value objects are assigned later by
		/// SetUpInstances, and GetOfficials reads those values.
		/// </summary>
		public DK_OfficialInstances(ISetupConfigurator configurator): base(configurator)
		{
			// One holder is created per section property, so a property left out here would stay
			// null and fail when SetUpInstances or GetOfficials assigns or reads its Value.
			BestyrelsesformandB = configurator.Create<IOfficialTypeDisplayVM>();
			BestyrelsesnaestformandB = configurator.Create<IOfficialTypeDisplayVM>();
			BestyrelsesmedlemB = configurator.Create<IOfficialTypeDisplayVM>();
			DagligLederAdministrerendeDirektoerB = configurator.Create<IOfficialTypeDisplayVM>();
			ViseadministrerendeDirektoerB = configurator.Create<IOfficialTypeDisplayVM>();
			DirektoerB = configurator.Create<IOfficialTypeDisplayVM>();
			AktionaerB = configurator.Create<IOfficialTypeDisplayVM>();
			RevisorB = configurator.Create<IOfficialTypeDisplayVM>();
			MedrevisorB = configurator.Create<IOfficialTypeDisplayVM>();
			UdfoerendeRevisorB = configurator.Create<IOfficialTypeDisplayVM>();
			KontaktpersonB = configurator.Create<IOfficialTypeDisplayVM>();
			OekonomichefB = configurator.Create<IOfficialTypeDisplayVM>();
			RegnskabschefB = configurator.Create<IOfficialTypeDisplayVM>();
			AndreB = configurator.Create<IOfficialTypeDisplayVM>();
			LawyerB = configurator.Create<IOfficialTypeDisplayVM>();
			BankerB = configurator.Create<IOfficialTypeDisplayVM>();
			LiquidatorB = configurator.Create<IOfficialTypeDisplayVM>();
			FakturareferenceB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsDaughterCompanyB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsSoleProprietorshipB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsHusbandAndWifeB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsLivingTogetherB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsOtherPairRelationB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsOtherFamilyRelationB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationMotherCompanyB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationOwnerB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationHusbandAndWifeB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationLivingTogetherB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationOtherPairRelationB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationJointStockCompanyB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationPartnersB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsReelleEjereB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsLegaleEjereB = configurator.Create<IOfficialTypeDisplayVM>();
			OfficialsTegningsberettigetB = configurator.Create<IOfficialTypeDisplayVM>();
			LiquidatorB = configurator.Create<IOfficialTypeDisplayVM>();
		}
			
		/// <summary>
		/// Each property holds the display object for one official type. The property name does not
		/// always match the enum name: AktionaerB is fed from DK_Shareholder, RevisorB from
		/// DK_UnderskrivendeRevisor and LiquidatorB from DK_Likvidator.
		/// </summary>
		public IBoundProperty<IOfficialTypeDisplayVM> BestyrelsesformandB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> BestyrelsesnaestformandB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> BestyrelsesmedlemB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> DagligLederAdministrerendeDirektoerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> ViseadministrerendeDirektoerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> DirektoerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> AktionaerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> RevisorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> MedrevisorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UdfoerendeRevisorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> KontaktpersonB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OekonomichefB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> RegnskabschefB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> AndreB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> LawyerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> BankerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> LiquidatorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> FakturareferenceB { get; set; }
		/// <summary>
		/// The Officials* properties show relations that point down from the subject, such as a
		/// daughter company or a spouse, keyed by the matching DK relation type.
		/// </summary>
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsDaughterCompanyB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsSoleProprietorshipB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsHusbandAndWifeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsLivingTogetherB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsOtherPairRelationB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsOtherFamilyRelationB { get; set; }
		/// <summary>
		/// The three owner and signing sections are filled by GetOfficials and built by
		/// SetUpInstances like the role sections.
		/// </summary>
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsReelleEjereB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsLegaleEjereB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsTegningsberettigetB { get; set; }
		/// <summary>
		/// The UpwardRelation* properties reuse the enum of a downward type but show the reverse
		/// link. For example, UpwardRelationMotherCompanyB is built and filled from
		/// DK_DaughterCompany, UpwardRelationOwnerB from DK_SoleProprietorship and
		/// UpwardRelationJointStockCompanyB from DK_Shareholder.
		/// </summary>
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationMotherCompanyB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOwnerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationHusbandAndWifeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationLivingTogetherB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOtherPairRelationB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationJointStockCompanyB { get; set; }
		/// <summary>
		/// Partners exist only as an upward section; there is no downward partners property.
		/// </summary>
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationPartnersB { get; set; }

		/// <summary>
		/// Rebuilds every section's contents from the data store. The steps are: fetch, sort
		/// selected officials by type id, collect upward relations, then push each collection into
		/// its display object.
		/// </summary>
		public override void GetOfficials()
		{
			// Without a subject nothing is fetched and no section is touched, so the sections keep
			// whatever they showed before.
			if (Subject == null)
				return;

			#region Init Variables, Lists and Collections
			// Fresh collections are created on every call, so each section is given a new
			// collection rather than an appended one. If the period filter is null, these stay
			// empty and every section still receives an empty collection.
			ObservableCollection<ClientOfficial> bestyrelsesformandColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> bestyrelsesnaestformandColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> bestyrelsesmedlemColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> dagligLederAdministrerendeDirektoerColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> viseadministrerendeDirektoerColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> direktoerColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> aktionærColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> revisorColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> medrevisorColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> udfoerendeRevisorColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> kontaktpersonColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> okonomichefColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> regnskabschefColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> andreColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> lawyerColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> bankerColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> liquidatorColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> fakturarefencerColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> dtrCompanyColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> soleProprietCompanyColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> husbandWifeColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> livingTogrtherColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> otherPairRelColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> otherFamRelColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> upHusbandWifeColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> upMotherCompanyColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> upOwnerColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> upLivingTogrtherColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> upOtherPairRelColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> upjointStockColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> upPartnerColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> officialsReelleEjereColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> officialsLegaleEjereColl = new ObservableCollection<ClientOfficial>();
			ObservableCollection<ClientOfficial> officialsTegningsberettigetColl = new ObservableCollection<ClientOfficial>();
			#endregion

			// Without a period filter, both the official lookup and the upward relation lookups
			// are skipped.
			if (CurrentPeriodFilter != null)
			{
				// Loads the subject's client officials for the filter's start and end dates
				// through the shared context.
				ICollection<ClientOfficial> clientOfficials = getClientOfficialsForOfficialParentTask.Do(Facade.Context, Subject.Id,
					CurrentPeriodFilter.StartDate, CurrentPeriodFilter.EndDate);

				// Each official lands in at most one collection, chosen only by its official type
				// id.
				foreach (ClientOfficial co in clientOfficials)
				{
					// Officials that are not selected are dropped here and never reach any
					// section, even if their type is known.
					if (co.IsSelected)
					{
						// Worked case: a selected official whose OfficialType.Id equals
						// (int)OfficialTypeEnum.DK_Medrevisor is added to medrevisorColl, which is
						// later handed to MedrevisorB.Value.
						switch (co.OfficialType.Id)
						{
							case (int)OfficialTypeEnum.DK_Bestyrelsesformand:
								bestyrelsesformandColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Bestyrelsesnaestformand:
								bestyrelsesnaestformandColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Bestyrelsesmedlem:
								bestyrelsesmedlemColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_DagligLederAdministrerendeDirektoer:
								dagligLederAdministrerendeDirektoerColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_ViseadministrerendeDirektoer:
								viseadministrerendeDirektoerColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Direktoer:
								direktoerColl.Add(co);
								break;
							// Shareholders go into the collection shown by AktionaerB.
							case (int)OfficialTypeEnum.DK_Shareholder:
								aktionærColl.Add(co);
								break;
							// The signing auditor type feeds the collection shown by RevisorB.
							case (int)OfficialTypeEnum.DK_UnderskrivendeRevisor:
								revisorColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Medrevisor:
								medrevisorColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_UdfoerendeRevisor:
								udfoerendeRevisorColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Kontaktperson:
								kontaktpersonColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Oekonomichef:
								okonomichefColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Regnskabschef: 
								regnskabschefColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Andre:
								andreColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Lawyer:
								lawyerColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Banker:
								bankerColl.Add(co);
								break;
							// DK_Likvidator officials go into liquidatorColl, which is shown
							// through LiquidatorB.
							case (int)OfficialTypeEnum.DK_Likvidator:
								liquidatorColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Fakturareference:
								fakturarefencerColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_DaughterCompany:
								dtrCompanyColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_SoleProprietorship:
								soleProprietCompanyColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_HusbandAndWife:
								husbandWifeColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_LivingTogether:
								livingTogrtherColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_OtherPairRelation:
								otherPairRelColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_OtherFamilyRelation:
								otherFamRelColl.Add(co);
								break;
							// These three owner and signing types are matched like the role types
							// and shown in the Officials*B properties of the same name.
							case (int)OfficialTypeEnum.DK_ReelleEjere:
								officialsReelleEjereColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_LegaleEjere:
								officialsLegaleEjereColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Tegningsberettiget:
								officialsTegningsberettigetColl.Add(co);
								break;
							case (int)OfficialTypeEnum.DK_Partner:
								// The partners section is filled through SetPartnersObjectValues below.
								break;
							// A selected official with a type id not listed above throws and stops
							// the whole pass. This happens before any SetObjectValues call, so no
							// section is updated for that call.
							default:
								throw new NotSupportedException("Official type enum with id " + co.OfficialType.Id);
						}
					}
				}

				#region Get Upward-Relations
				// Each call passes an empty local collection and the relation type whose reverse
				// side is wanted; GetUpwardRelation is expected to fill that collection.
				GetUpwardRelation(upHusbandWifeColl, OfficialTypeEnum.DK_HusbandAndWife);
				GetUpwardRelation(upLivingTogrtherColl, OfficialTypeEnum.DK_LivingTogether);
				GetUpwardRelation(upOtherPairRelColl, OfficialTypeEnum.DK_OtherPairRelation);

				// The downward daughter company and sole proprietorship types are looked up upward
				// to give the mother company and owner sections.
				GetUpwardRelation(upMotherCompanyColl, OfficialTypeEnum.DK_DaughterCompany);
				GetUpwardRelation(upOwnerColl, OfficialTypeEnum.DK_SoleProprietorship);

				//Upward Only
				GetUpwardRelation(upjointStockColl, OfficialTypeEnum.DK_Shareholder);
				// Partner relations are also looked up upward here, but the partners section is
				// filled by SetPartnersObjectValues, which does not take this collection.
				GetUpwardRelation(upPartnerColl, OfficialTypeEnum.DK_Partner);
				#endregion
			}

			// Runs even when no period filter is set, so every section is given its collection,
			// empty or not, on each call that has a subject.
			SetObjectValues(BestyrelsesformandB.Value, bestyrelsesformandColl);
			SetObjectValues(BestyrelsesnaestformandB.Value, bestyrelsesnaestformandColl);
			SetObjectValues(BestyrelsesmedlemB.Value, bestyrelsesmedlemColl);
			SetObjectValues(DagligLederAdministrerendeDirektoerB.Value, dagligLederAdministrerendeDirektoerColl);
			SetObjectValues(ViseadministrerendeDirektoerB.Value, viseadministrerendeDirektoerColl);
			SetObjectValues(DirektoerB.Value, direktoerColl);
			SetObjectValues(AktionaerB.Value, aktionærColl);
			SetObjectValues(RevisorB.Value, revisorColl);
			SetObjectValues(MedrevisorB.Value, medrevisorColl);
			SetObjectValues(UdfoerendeRevisorB.Value, udfoerendeRevisorColl);
			SetObjectValues(KontaktpersonB.Value, kontaktpersonColl);
			SetObjectValues(OekonomichefB.Value, okonomichefColl);
			SetObjectValues(RegnskabschefB.Value, regnskabschefColl);
			SetObjectValues(AndreB.Value, andreColl);
			SetObjectValues(LawyerB.Value, lawyerColl);
			SetObjectValues(BankerB.Value, bankerColl);
			SetObjectValues(LiquidatorB.Value, liquidatorColl);
			SetObjectValues(FakturareferenceB.Value, fakturarefencerColl);
			SetObjectValues(OfficialsDaughterCompanyB.Value, dtrCompanyColl);
			// Upward sections pass a RelationType. Mother company, owner and joint stock company
			// use UpwardEditable, while the pair relation sections use Upward.
			SetObjectValues(UpwardRelationMotherCompanyB.Value, upMotherCompanyColl, RelationType.UpwardEditable);
			SetObjectValues(OfficialsSoleProprietorshipB.Value, soleProprietCompanyColl);
			SetObjectValues(UpwardRelationOwnerB.Value, upOwnerColl, RelationType.UpwardEditable);
			// The spouse, cohabitation and other pair sections are shown with RelationType.Upward,
			// unlike the mother company, owner and joint stock sections, which use UpwardEditable.
			SetObjectValues(UpwardRelationHusbandAndWifeB.Value, upHusbandWifeColl, RelationType.Upward);
			SetObjectValues(UpwardRelationLivingTogetherB.Value, upLivingTogrtherColl, RelationType.Upward);
			SetObjectValues(UpwardRelationOtherPairRelationB.Value, upOtherPairRelColl, RelationType.Upward);
			// The joint stock company section is built from shareholder relations gathered upward.
			SetObjectValues(UpwardRelationJointStockCompanyB.Value, upjointStockColl, RelationType.UpwardEditable);
			// Partners take only the display object, because SetPartnersObjectValues gets its data
			// without the local collections built above.
			SetPartnersObjectValues(UpwardRelationPartnersB.Value);
			// The downward relation sections get the officials sorted by the switch, while their
			// upward counterparts were set above from GetUpwardRelation.
			SetObjectValues(OfficialsHusbandAndWifeB.Value, husbandWifeColl);
			SetObjectValues(OfficialsLivingTogetherB.Value, livingTogrtherColl);
			SetObjectValues(OfficialsOtherPairRelationB.Value, otherPairRelColl);
			SetObjectValues(OfficialsOtherFamilyRelationB.Value, otherFamRelColl);
			SetObjectValues(OfficialsReelleEjereB.Value, officialsReelleEjereColl);
			SetObjectValues(OfficialsLegaleEjereB.Value, officialsLegaleEjereColl);
			SetObjectValues(OfficialsTegningsberettigetB.Value, officialsTegningsberettigetColl);
			SetObjectValues(LiquidatorB.Value, liquidatorColl);
		}

		/// <summary>
		/// Builds the display object for every section and stores it in the matching bound
		/// property. bReadOnly is passed unchanged to every instance. This must happen before
		/// GetOfficials, which hands these Value objects to SetObjectValues.
		/// </summary>
		public override void SetUpInstances(bool bReadOnly)
		{

			#region Extract OfficialTypes

			// The official types are read from the context once into a list, and that same
			// in-memory list is shared by every SetUpInstance and SetUpUpwardInstance call below.
			List<OfficialType> officialTypes = Facade.Context.OfficialTypes.ToList();

			// Each downward section is built from the official type matching its enum value.
			BestyrelsesformandB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Bestyrelsesformand, bReadOnly);
			BestyrelsesnaestformandB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Bestyrelsesnaestformand, bReadOnly);
			BestyrelsesmedlemB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Bestyrelsesmedlem, bReadOnly);
			DagligLederAdministrerendeDirektoerB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_DagligLederAdministrerendeDirektoer, bReadOnly);
			ViseadministrerendeDirektoerB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_ViseadministrerendeDirektoer, bReadOnly);
			DirektoerB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Direktoer, bReadOnly);
			// AktionaerB is built from DK_Shareholder, the same type that GetOfficials routes into
			// aktionærColl.
			AktionaerB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Shareholder, bReadOnly);
			// RevisorB is built from DK_UnderskrivendeRevisor, matching the switch case that fills
			// revisorColl.
			RevisorB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_UnderskrivendeRevisor, bReadOnly);
			MedrevisorB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Medrevisor, bReadOnly);
			UdfoerendeRevisorB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_UdfoerendeRevisor, bReadOnly);
			KontaktpersonB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Kontaktperson, bReadOnly);
			OekonomichefB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Oekonomichef, bReadOnly);
			RegnskabschefB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Regnskabschef, bReadOnly);
			AndreB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Andre, bReadOnly);
			LawyerB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Lawyer, bReadOnly);
			BankerB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Banker, bReadOnly);
			FakturareferenceB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Fakturareference, bReadOnly);
			// The relation types built here are built again in the upward block, so each of these
			// enum values ends up with two display objects.
			OfficialsDaughterCompanyB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_DaughterCompany, bReadOnly);
			OfficialsSoleProprietorshipB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_SoleProprietorship, bReadOnly);
			OfficialsHusbandAndWifeB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_HusbandAndWife, bReadOnly);
			OfficialsLivingTogetherB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_LivingTogether, bReadOnly);
			OfficialsOtherPairRelationB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_OtherPairRelation, bReadOnly);
			OfficialsOtherFamilyRelationB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_OtherFamilyRelation, bReadOnly);
			OfficialsReelleEjereB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_ReelleEjere, bReadOnly);
			OfficialsLegaleEjereB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_LegaleEjere, bReadOnly);
			OfficialsTegningsberettigetB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Tegningsberettiget, bReadOnly);
			// LiquidatorB is built from DK_Likvidator, the same value GetOfficials uses to fill
			// liquidatorColl.
			LiquidatorB.Value = SetUpInstance(officialTypes, OfficialTypeEnum.DK_Likvidator, bReadOnly);

			#endregion

			#region Upward Only

			// The upward sections use SetUpUpwardInstance with the enum of the downward side. For
			// example, DK_DaughterCompany builds both OfficialsDaughterCompanyB above and
			// UpwardRelationMotherCompanyB here.
			UpwardRelationMotherCompanyB.Value = SetUpUpwardInstance(officialTypes, OfficialTypeEnum.DK_DaughterCompany, bReadOnly);
			UpwardRelationOwnerB.Value = SetUpUpwardInstance(officialTypes, OfficialTypeEnum.DK_SoleProprietorship, bReadOnly);
			UpwardRelationHusbandAndWifeB.Value = SetUpUpwardInstance(officialTypes, OfficialTypeEnum.DK_HusbandAndWife, bReadOnly);
			UpwardRelationLivingTogetherB.Value = SetUpUpwardInstance(officialTypes, OfficialTypeEnum.DK_LivingTogether, bReadOnly);
			UpwardRelationOtherPairRelationB.Value = SetUpUpwardInstance(officialTypes, OfficialTypeEnum.DK_OtherPairRelation, bReadOnly);
			// DK_Partner gets only this upward instance, matching GetOfficials, which fills
			// partners through SetPartnersObjectValues alone.
			UpwardRelationPartnersB.Value = SetUpUpwardInstance(officialTypes, OfficialTypeEnum.DK_Partner, bReadOnly);
			// UpwardRelationJointStockCompanyB is built from DK_Shareholder, so shareholders have
			// both the AktionaerB section and this upward one.
			UpwardRelationJointStockCompanyB.Value = SetUpUpwardInstance(officialTypes, OfficialTypeEnum.DK_Shareholder, bReadOnly);

			#endregion
		}
	}
}
