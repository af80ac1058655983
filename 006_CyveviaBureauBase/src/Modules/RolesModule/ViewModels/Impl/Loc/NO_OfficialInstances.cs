/*
 * Builds the Norwegian set of official-role sections shown for a subject, one display view model
 * per role, each held in a bound property. The constructor creates the property wrappers.
 * SetUpInstances then gives each wrapper a view model set up from the context's official types,
 * either as a regular section or as an upward one. GetOfficials loads the subject's officials for
 * the current period, sorts the selected ones by official type id into one local list per section,
 * collects upward relations for several types, and hands each list to its section through
 * SetObjectValues. All three share the same thirty-eight properties, so any role added or changed
 * must be paired the same way in the constructor, SetUpInstances and GetOfficials.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
	using System.Linq;

	using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;

	using Cyvevia.Bureau.Base.Services.SetupConfiguration;
	using Cyvevia.Bureau.Data.Entities.Impl;
	using Cyvevia.Bureau.Data.Enums;

	/// <summary>
	/// Holds thirty regular sections and eight upward sections; the English-named BeneficialOwnersB
	/// and LegalOwnersB are regular sections fed from NO_ReelleRettighetshavere and NO_LegaleEiere
	/// respectively.
	/// </summary>
	public class NO_OfficialInstances : OfficialInstancesBase, INO_OfficialInstances
	{
		/// <summary>
		/// Every wrapper must exist before SetUpInstances runs, because that method assigns each
		/// wrapper's Value directly and would fail on a property left null; the view models
		/// themselves are only placed into the wrappers later, by SetUpInstances.
		/// </summary>
		public NO_OfficialInstances(ISetupConfigurator configurator) : base(configurator)
		{
			StyretsLederB = configurator.Create<IOfficialTypeDisplayVM>();
			StyretsNestlederB = configurator.Create<IOfficialTypeDisplayVM>();
			StyremedlemB = configurator.Create<IOfficialTypeDisplayVM>();
			VaramedlemB = configurator.Create<IOfficialTypeDisplayVM>();
			DagligLederAdministrerendeDirektorB = configurator.Create<IOfficialTypeDisplayVM>();
			ViseAdministrerendeDirektorB = configurator.Create<IOfficialTypeDisplayVM>();
			SignaturinnehaverB = configurator.Create<IOfficialTypeDisplayVM>();
			ProkurainnehaverB = configurator.Create<IOfficialTypeDisplayVM>();
			DeltagerB = configurator.Create<IOfficialTypeDisplayVM>();
			AksjonererB = configurator.Create<IOfficialTypeDisplayVM>();
			BeneficialOwnersB = configurator.Create<IOfficialTypeDisplayVM>();
			LegalOwnersB = configurator.Create<IOfficialTypeDisplayVM>();
			RevisorB = configurator.Create<IOfficialTypeDisplayVM>();
			OppdragsansvarligRevisorB = configurator.Create<IOfficialTypeDisplayVM>();
			UtforendeRevisorB = configurator.Create<IOfficialTypeDisplayVM>();
			KontaktpersonB = configurator.Create<IOfficialTypeDisplayVM>();
			FakturareferanseB = configurator.Create<IOfficialTypeDisplayVM>();
			EkonomisjefB = configurator.Create<IOfficialTypeDisplayVM>();
			RegnskapssjefB = configurator.Create<IOfficialTypeDisplayVM>();
			RegnskapsforerB = configurator.Create<IOfficialTypeDisplayVM>();
			ForretningsforerB = configurator.Create<IOfficialTypeDisplayVM>();
			AndreB = configurator.Create<IOfficialTypeDisplayVM>();
			LawyerB = configurator.Create<IOfficialTypeDisplayVM>();
			BankerB = configurator.Create<IOfficialTypeDisplayVM>();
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
			UpwardRelationOwnedCompanyB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationJointStockCompanyB = configurator.Create<IOfficialTypeDisplayVM>();
			UpwardRelationPartnersB = configurator.Create<IOfficialTypeDisplayVM>();
		}

		/// <summary>
		/// Each property's Value is read by GetOfficials and written by SetUpInstances, so the
		/// property set here, the one created in the constructor and the one used in both methods
		/// must be the same for a given role.
		/// </summary>
		public IBoundProperty<IOfficialTypeDisplayVM> StyretsLederB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> StyretsNestlederB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> StyremedlemB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> VaramedlemB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> DagligLederAdministrerendeDirektorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> ViseAdministrerendeDirektorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> SignaturinnehaverB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> ProkurainnehaverB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> DeltagerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> AksjonererB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> BeneficialOwnersB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> LegalOwnersB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> RevisorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OppdragsansvarligRevisorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UtforendeRevisorB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> KontaktpersonB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> EkonomisjefB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> RegnskapssjefB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> RegnskapsforerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> ForretningsforerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> AndreB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> LawyerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> BankerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> FakturareferanseB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsDaughterCompanyB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsSoleProprietorshipB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsHusbandAndWifeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsLivingTogetherB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsOtherPairRelationB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> OfficialsOtherFamilyRelationB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationMotherCompanyB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOwnerB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationHusbandAndWifeB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationLivingTogetherB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOtherPairRelationB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationOwnedCompanyB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationJointStockCompanyB { get; set; }
		public IBoundProperty<IOfficialTypeDisplayVM> UpwardRelationPartnersB { get; set; }

		/// <summary>
		/// Rebuilds every section from scratch: fresh lists are filled from the period query and
		/// passed on, so nothing sorted on an earlier call is reused. It reads each section through
		/// its property's Value, so it relies on SetUpInstances having run first.
		/// </summary>
		public override void GetOfficials()
		{
			// With no subject, the method returns before any SetObjectValues call, so no section
			// is given a list at all; this differs from the missing-period case below, where every
			// section still receives an empty list.
			if (Subject == null) return;

			// The local names do not always echo the section they feed, so follow the
			// SetObjectValues calls: for example partnerRegnskapsrevisor feeds
			// OppdragsansvarligRevisorB, statsauktorisertRevisor feeds UtforendeRevisorB,
			// kontaktside feeds KontaktpersonB and okonomiansvarlig feeds EkonomisjefB.
			var styretsLeder = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var styretsNestleder = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var styremedlemmer = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var varamedlemmer = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var administrerendeDirektor = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var viseAdministrerendeDirektor = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var revisor = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var partnerRegnskapsrevisor = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var statsauktorisertRevisor = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var kontaktside = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var okonomiansvarlig = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var signaturinnehaver = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var prokurist = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var deltager = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var aksjonær = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var regnskapssjef = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var regnskapsforer = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var forretningsforer = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var andre = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var lawyer = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var banker = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var fakturareferanse = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var datterselskap = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var enkeltpersonfirmaEier = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var upwardRelationMotherCompany = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var upwardRelationHusbandAndWife = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var upwardRelationLivingTogether = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var upwardRelationOtherPairRelation = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var officialsHusbandAndWife = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var officialsLivingTogether = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var officialsOtherPairRelation = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var officialsOtherFamilyRelation = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var eierAv = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var dattermorselskapAv = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var aksjeeierAv = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var reellaRettighetshavere = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var juridiskeEiere = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();
			var tomPartners = new System.Collections.ObjectModel.ObservableCollection<ClientOfficial>();

			// Officials are only loaded when a period is set; without one every list stays empty
			// and each section is still handed its empty list further down.
			if (CurrentPeriodFilter != null)
			{
				// The query is bounded by the subject id and the period's start and end dates, and
				// its result is enumerated once by the loop below.
				var getParents = getClientOfficialsForOfficialParentTask.Do(Facade.Context, Subject.Id, CurrentPeriodFilter.StartDate, CurrentPeriodFilter.EndDate);

				foreach (var parent in getParents)
				{
					// Unselected officials are dropped before the switch, so an unselected
					// official with an unknown type never reaches the default case and cannot
					// raise its exception.
					if (parent.IsSelected == false) continue;

					// Each official lands in exactly one list, chosen by comparing its type id
					// with the enum value cast to int; for example a selected official whose type
					// id equals (int)NO_Revisor is added to revisor and later shown in RevisorB.
					// Officials of one type keep the order the query returned them in.
					switch (parent.OfficialType.Id)
					{
						case (int)OfficialTypeEnum.NO_StyretsLeder:
							styretsLeder.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_StyretsNestleder:
							styretsNestleder.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Styremedlem:
							styremedlemmer.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Varamedlem:
							varamedlemmer.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_DagligLederAdministrerendeDirektør:
							administrerendeDirektor.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_ViseAdministrerendeDirektør:
							viseAdministrerendeDirektor.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Revisor:
							revisor.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_OppdragsansvarligRevisor:
							partnerRegnskapsrevisor.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_UtførendeRevisor:
							statsauktorisertRevisor.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Kontaktperson:
							kontaktside.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Økonomisjef:
							okonomiansvarlig.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Signaturinnehaver:
							signaturinnehaver.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Prokurainnehaver:
							prokurist.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Deltager:
							deltager.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Aksjonærer:
							aksjonær.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Regnskapssjef:
							regnskapssjef.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Regnskapsfører:
							regnskapsforer.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Forretningsfører:
							forretningsforer.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Andre:
							andre.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Lawyer:
							lawyer.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Banker:
							banker.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Fakturareferanse:
							fakturareferanse.Add(parent);
							break;
						// NO_DaughterCompany feeds two sections: here the regular
						// OfficialsDaughterCompanyB, and through GetUpwardRelation below the
						// upward UpwardRelationMotherCompanyB.
						case (int)OfficialTypeEnum.NO_DaughterCompany:
							datterselskap.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_SoleProprietorship:
							enkeltpersonfirmaEier.Add(parent);
							break;
						// The three pair-relation types here also have upward counterparts
						// gathered below; NO_OtherFamilyRelation has only this regular section.
						case (int)OfficialTypeEnum.NO_HusbandAndWife:
							officialsHusbandAndWife.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_LivingTogether:
							officialsLivingTogether.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_OtherPairRelation:
							officialsOtherPairRelation.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_OtherFamilyRelation:
							officialsOtherFamilyRelation.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_ReelleRettighetshavere:
							reellaRettighetshavere.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_LegaleEiere:
							juridiskeEiere.Add(parent);
							break;
						case (int)OfficialTypeEnum.NO_Partner:
							// The partners section is filled through SetPartnersObjectValues below.
							break;
						// Any selected official whose type id has no case here aborts the whole
						// refresh: the lists filled so far are never handed on and no
						// SetObjectValues call runs. A new official type that the query can return
						// therefore needs a case here, a section property, and matching lines in
						// the constructor and SetUpInstances.
						default:
							throw new System.NotSupportedException($"Official type enum with id {parent.OfficialType.Id}");
					}
				}

				// Each call receives one of the empty lists together with the type to look up;
				// that list is then handed to the upward section that SetUpInstances set up for
				// the same type, so the list, the type and the section must stay paired across
				// both methods.
				GetUpwardRelation(upwardRelationMotherCompany, OfficialTypeEnum.NO_DaughterCompany);
				// The sole proprietorship type pairs with eierAv, which is handed to
				// UpwardRelationOwnerB, while the regular enkeltpersonfirmaEier list from the
				// switch goes to OfficialsSoleProprietorshipB.
				GetUpwardRelation(eierAv, OfficialTypeEnum.NO_SoleProprietorship);
				GetUpwardRelation(upwardRelationHusbandAndWife, OfficialTypeEnum.NO_HusbandAndWife);
				GetUpwardRelation(upwardRelationLivingTogether, OfficialTypeEnum.NO_LivingTogether);
				GetUpwardRelation(upwardRelationOtherPairRelation, OfficialTypeEnum.NO_OtherPairRelation);
				// NO_Aksjonærer pairs with aksjeeierAv, which feeds
				// UpwardRelationJointStockCompanyB, and NO_Deltager pairs with dattermorselskapAv,
				// which feeds UpwardRelationOwnedCompanyB; SetUpInstances sets up those two
				// sections with the same two types.
				GetUpwardRelation(aksjeeierAv, OfficialTypeEnum.NO_Aksjonærer);
				GetUpwardRelation(dattermorselskapAv, OfficialTypeEnum.NO_Deltager);
				// The switch above passes over this type; it is looked up only in the upward
				// direction.
				GetUpwardRelation(tomPartners, OfficialTypeEnum.NO_Partner);
			}

			// These calls run whether or not a period was set, so with no period each section is
			// handed an empty list rather than being skipped. Each call names both the section and
			// its relation type, which must match how SetUpInstances set that section up.
			SetObjectValues(StyretsLederB.Value, styretsLeder, RelationType.Regular);
			SetObjectValues(StyretsNestlederB.Value, styretsNestleder, RelationType.Regular);
			SetObjectValues(StyremedlemB.Value, styremedlemmer, RelationType.Regular);
			SetObjectValues(VaramedlemB.Value, varamedlemmer, RelationType.Regular);
			SetObjectValues(DagligLederAdministrerendeDirektorB.Value, administrerendeDirektor, RelationType.Regular);
			SetObjectValues(ViseAdministrerendeDirektorB.Value, viseAdministrerendeDirektor, RelationType.Regular);
			SetObjectValues(RevisorB.Value, revisor, RelationType.Regular);
			SetObjectValues(OppdragsansvarligRevisorB.Value, partnerRegnskapsrevisor, RelationType.Regular);
			SetObjectValues(UtforendeRevisorB.Value, statsauktorisertRevisor, RelationType.Regular);
			SetObjectValues(KontaktpersonB.Value, kontaktside, RelationType.Regular);
			SetObjectValues(EkonomisjefB.Value, okonomiansvarlig, RelationType.Regular);
			SetObjectValues(SignaturinnehaverB.Value, signaturinnehaver, RelationType.Regular);
			SetObjectValues(ProkurainnehaverB.Value, prokurist, RelationType.Regular);
			SetObjectValues(DeltagerB.Value, deltager, RelationType.Regular);
			SetObjectValues(AksjonererB.Value, aksjonær, RelationType.Regular);
			SetObjectValues(RegnskapssjefB.Value, regnskapssjef, RelationType.Regular);
			SetObjectValues(RegnskapsforerB.Value, regnskapsforer, RelationType.Regular);
			SetObjectValues(ForretningsforerB.Value, forretningsforer, RelationType.Regular);
			SetObjectValues(AndreB.Value, andre, RelationType.Regular);
			SetObjectValues(LawyerB.Value, lawyer, RelationType.Regular);
			SetObjectValues(BankerB.Value, banker, RelationType.Regular);
			SetObjectValues(FakturareferanseB.Value, fakturareferanse, RelationType.Regular);
			SetObjectValues(OfficialsDaughterCompanyB.Value, datterselskap, RelationType.Regular);
			// The owner sections use English property names but take the lists built from
			// NO_ReelleRettighetshavere and NO_LegaleEiere in the switch above.
			SetObjectValues(BeneficialOwnersB.Value, reellaRettighetshavere, RelationType.Regular);
			SetObjectValues(LegalOwnersB.Value, juridiskeEiere, RelationType.Regular);
			// The calls passing RelationType.Upward go to the seven sections that SetUpInstances
			// built with SetUpUpwardInstance; the eighth upward section, for partners, is handled
			// separately below.
			SetObjectValues(UpwardRelationMotherCompanyB.Value, upwardRelationMotherCompany, RelationType.Upward);
			SetObjectValues(OfficialsSoleProprietorshipB.Value, enkeltpersonfirmaEier, RelationType.Regular);
			SetObjectValues(UpwardRelationOwnerB.Value, eierAv, RelationType.Upward);
			SetObjectValues(UpwardRelationHusbandAndWifeB.Value, upwardRelationHusbandAndWife, RelationType.Upward);
			SetObjectValues(UpwardRelationLivingTogetherB.Value, upwardRelationLivingTogether, RelationType.Upward);
			SetObjectValues(UpwardRelationOtherPairRelationB.Value, upwardRelationOtherPairRelation, RelationType.Upward);
			SetObjectValues(UpwardRelationOwnedCompanyB.Value, dattermorselskapAv, RelationType.Upward);
			SetObjectValues(UpwardRelationJointStockCompanyB.Value, aksjeeierAv, RelationType.Upward);
			// No list built in this method is passed here, which is why the switch adds nothing
			// for NO_Partner.
			SetPartnersObjectValues(UpwardRelationPartnersB.Value);
			// These four relation sections get the lists the switch built for their types and are
			// set as regular relations, matching the SetUpInstance calls for the same types.
			SetObjectValues(OfficialsHusbandAndWifeB.Value, officialsHusbandAndWife, RelationType.Regular);
			SetObjectValues(OfficialsLivingTogetherB.Value, officialsLivingTogether, RelationType.Regular);
			SetObjectValues(OfficialsOtherPairRelationB.Value, officialsOtherPairRelation, RelationType.Regular);
			SetObjectValues(OfficialsOtherFamilyRelationB.Value, officialsOtherFamilyRelation, RelationType.Regular);
		}

		/// <summary>
		/// Must run before GetOfficials, which reads every section view model assigned here. The
		/// read-only flag is passed unchanged to every section, regular and upward alike.
		/// </summary>
		public override void SetUpInstances(bool bReadOnly)
		{
			// ToList loads the official types into memory once, so all thirty-eight calls below
			// search the same list instead of each reading the context separately.
			var allOfficialTypes = Facade.Context.OfficialTypes.ToList();

			// Thirty regular sections are set up in this run of calls, each from the official type
			// named by its enum value; each must match the type the switch in GetOfficials sorts
			// into that section's list.
			StyretsLederB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_StyretsLeder, bReadOnly);
			StyretsNestlederB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_StyretsNestleder, bReadOnly);
			StyremedlemB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Styremedlem, bReadOnly);
			VaramedlemB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Varamedlem, bReadOnly);
			DagligLederAdministrerendeDirektorB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_DagligLederAdministrerendeDirektør, bReadOnly);
			ViseAdministrerendeDirektorB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_ViseAdministrerendeDirektør, bReadOnly);
			RevisorB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Revisor, bReadOnly);
			OppdragsansvarligRevisorB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_OppdragsansvarligRevisor, bReadOnly);
			UtforendeRevisorB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_UtførendeRevisor, bReadOnly);
			KontaktpersonB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Kontaktperson, bReadOnly);
			EkonomisjefB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Økonomisjef, bReadOnly);
			SignaturinnehaverB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Signaturinnehaver, bReadOnly);
			ProkurainnehaverB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Prokurainnehaver, bReadOnly);
			DeltagerB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Deltager, bReadOnly);
			AksjonererB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Aksjonærer, bReadOnly);
			RegnskapssjefB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Regnskapssjef, bReadOnly);
			RegnskapsforerB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Regnskapsfører, bReadOnly);
			ForretningsforerB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Forretningsfører, bReadOnly);
			AndreB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Andre, bReadOnly);
			LawyerB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Lawyer, bReadOnly);
			BankerB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Banker, bReadOnly);
			FakturareferanseB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_Fakturareferanse, bReadOnly);
			// NO_DaughterCompany is used twice: here for the regular section and again below,
			// through SetUpUpwardInstance, for UpwardRelationMotherCompanyB.
			OfficialsDaughterCompanyB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_DaughterCompany, bReadOnly);
			OfficialsSoleProprietorshipB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_SoleProprietorship, bReadOnly);
			OfficialsHusbandAndWifeB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_HusbandAndWife, bReadOnly);
			OfficialsLivingTogetherB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_LivingTogether, bReadOnly);
			OfficialsOtherPairRelationB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_OtherPairRelation, bReadOnly);
			OfficialsOtherFamilyRelationB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_OtherFamilyRelation, bReadOnly);
			BeneficialOwnersB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_ReelleRettighetshavere, bReadOnly);
			LegalOwnersB.Value = SetUpInstance(allOfficialTypes, OfficialTypeEnum.NO_LegaleEiere, bReadOnly);
			// The eight upward sections are set up through SetUpUpwardInstance, and GetOfficials
			// hands each of them data as an upward relation; three types here also have regular
			// sections above.
			UpwardRelationMotherCompanyB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.NO_DaughterCompany, bReadOnly);
			UpwardRelationOwnerB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.NO_SoleProprietorship, bReadOnly);
			UpwardRelationHusbandAndWifeB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.NO_HusbandAndWife, bReadOnly);
			UpwardRelationLivingTogetherB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.NO_LivingTogether, bReadOnly);
			UpwardRelationOtherPairRelationB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.NO_OtherPairRelation, bReadOnly);
			// These pairings of NO_Deltager with UpwardRelationOwnedCompanyB and NO_Aksjonærer
			// with UpwardRelationJointStockCompanyB match the GetUpwardRelation calls in
			// GetOfficials; changing one side alone would show the wrong relations in these
			// sections.
			UpwardRelationOwnedCompanyB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.NO_Deltager, bReadOnly);
			UpwardRelationJointStockCompanyB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.NO_Aksjonærer, bReadOnly);
			// NO_Partner has only this upward section and no regular one, in line with the switch
			// in GetOfficials adding no official of this type to any list.
			UpwardRelationPartnersB.Value = SetUpUpwardInstance(allOfficialTypes, OfficialTypeEnum.NO_Partner, bReadOnly);
		}
	}
}
