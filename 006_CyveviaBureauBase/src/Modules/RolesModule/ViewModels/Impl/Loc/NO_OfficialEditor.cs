/*
 * Sets up and fills the Norwegian client-official editor, which keeps six grouped edit view models
 * (management, ownership, board, auditors, miscellaneous and family) behind bound property
 * holders. The constructor creates the six holders. InitClientOfficialGroups then resolves a view
 * model into each holder, gives every group the same period dates and the same official
 * collection, and forwards the parent and child persons when both are present. CreateNewItem sends
 * one new item to all six groups. SetClientOfficialObjectForEachOfficialType sends one official
 * copy, chosen by its type key, to exactly one list in one group and then refreshes that group's
 * visibility. Both of those methods read each holder's Value, which InitClientOfficialGroups
 * assigns, so it has to run first.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Entities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// For the list of Official each of the Official type for the Norwegian country.
    /// </summary>
    public class NO_OfficialEditor : OfficialEditorBase, INO_OfficialEditor
    {
        /// <summary>
        /// Passes the configurator to the base class, which keeps it as the configurator used by
        /// the Resolve calls in InitClientOfficialGroups. Each line below casts it to
        /// IBasicSetupConfigurator, so a configurator that does not implement that interface fails
        /// here with InvalidCastException.
        /// </summary>
        public NO_OfficialEditor(ISetupConfigurator configurator) : base(configurator)
        {
            // Only the holders are created here; the view model each holder exposes through Value
            // is assigned in InitClientOfficialGroups.
            ClientOfficialManagementGroupB = ((IBasicSetupConfigurator)configurator).Create<INO_EditManagementGroup>();
            ClientOfficialOwnershipGroupB = ((IBasicSetupConfigurator)configurator).Create<INO_EditOwnershipGroup>();
            ClientOfficialBoardGroupB = ((IBasicSetupConfigurator)configurator).Create<INO_EditBoardGroup>();
            ClientOfficialAuditorsGroupB = ((IBasicSetupConfigurator)configurator).Create<INO_EditAuditorsGroup>();
            ClientOfficialMiscGroupB = ((IBasicSetupConfigurator)configurator).Create<INO_EditMiscellaneousGroup>();
            ClientOfficialFamilyGroupB = ((IBasicSetupConfigurator)configurator).Create<INO_EditFamilyGroup>();
        }

        /// <summary>
        /// Initialize the Client Official Groups.
        /// </summary>
        /// <param name="currentPeriodStartDate">Current period Start date.</param>
        /// <param name="currentPeriodEndDate">Current period end date.</param>
        /// <param name="clientOfficialList">List of Client official entities associated with the entity.</param>
        /// <param name="parentOfficial">The parent person data that contains the client.</param>
        /// <param name="childClientOfficial">The child client details.</param>
        public override void InitClientOfficialGroups(DateTime currentPeriodStartDate, DateTime currentPeriodEndDate, ObservableCollection<ClientOfficial> clientOfficialList,
            Person parentOfficial, Person childClientOfficial)
        {
            // The resolved board view model goes into the holder first, so the date and list
            // setters that follow act on the instance the holder now exposes.
            ClientOfficialBoardGroupB.Value = configurator.Resolve<INO_EditBoardGroup>();
            ClientOfficialBoardGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialBoardGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            // The same collection object is handed to every group below, so all six groups start
            // from one shared list of client officials.
            ClientOfficialBoardGroupB.Value.ClientOfficialList = clientOfficialList;


            // The management group gets the same three values, in the same order, as the board
            // group.
            ClientOfficialManagementGroupB.Value = configurator.Resolve<INO_EditManagementGroup>();
            ClientOfficialManagementGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialManagementGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialManagementGroupB.Value.ClientOfficialList = clientOfficialList;


            // The ownership group is set up the same way and receives the same shared collection.
            ClientOfficialOwnershipGroupB.Value = configurator.Resolve<INO_EditOwnershipGroup>();
            ClientOfficialOwnershipGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialOwnershipGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialOwnershipGroupB.Value.ClientOfficialList = clientOfficialList;

            // The auditors group is set up the same way, with the same dates and collection.
            ClientOfficialAuditorsGroupB.Value = configurator.Resolve<INO_EditAuditorsGroup>();
            ClientOfficialAuditorsGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialAuditorsGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialAuditorsGroupB.Value.ClientOfficialList = clientOfficialList;

            // The miscellaneous group is set up the same way.
            ClientOfficialMiscGroupB.Value = configurator.Resolve<INO_EditMiscellaneousGroup>();
            ClientOfficialMiscGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialMiscGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialMiscGroupB.Value.ClientOfficialList = clientOfficialList;

            // The family group is the last of the six. After this block every holder has a Value,
            // which the parent and child step below depends on.
            ClientOfficialFamilyGroupB.Value = configurator.Resolve<INO_EditFamilyGroup>();
            ClientOfficialFamilyGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialFamilyGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialFamilyGroupB.Value.ClientOfficialList = clientOfficialList;

            // This step runs last because it calls into each group's Value, and those are assigned
            // only by the blocks above.
            SetParentAndChildOfficialToLists(parentOfficial, childClientOfficial);
        }

        /// <summary>
        /// Set the parent and child client official data to each grouped official view model.
        /// </summary>
        /// <param name="parentOfficial">The parent person data that contains the client.</param>
        /// <param name="childClientOfficial">The child client details.</param>
        private void SetParentAndChildOfficialToLists(Person parentOfficial, Person childClientOfficial)
        {
            // Both persons are required. If either one is null, no group receives anything, not
            // even the person that was given.
            if (parentOfficial != null && childClientOfficial != null)
            {
                // The groups are updated one after another with the same pair of persons. The
                // order differs from the setup order above, but each call goes to a separate
                // group.
                ClientOfficialManagementGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialOwnershipGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialBoardGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialAuditorsGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialMiscGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialFamilyGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
            }
        }


        /// <summary>
        /// Create a new item and add to all the Official Type List for all group.
        /// </summary>
        /// <param name="officialTypeId">Id that identifies the Official Type Id.</param>
        public override void CreateNewItem(int officialTypeId)
        {
            // The id is not checked here. All six groups receive it, and each group's own
            // CreateNewItem decides what the id means for it. If any holder's Value was never
            // assigned, the call throws NullReferenceException partway through, and the groups
            // before it have already been updated.
            this.ClientOfficialManagementGroupB.Value.CreateNewItem(officialTypeId);
            this.ClientOfficialOwnershipGroupB.Value.CreateNewItem(officialTypeId);
            this.ClientOfficialBoardGroupB.Value.CreateNewItem(officialTypeId);
            this.ClientOfficialAuditorsGroupB.Value.CreateNewItem(officialTypeId);
            this.ClientOfficialMiscGroupB.Value.CreateNewItem(officialTypeId);
            this.ClientOfficialFamilyGroupB.Value.CreateNewItem(officialTypeId);
        }

        /// <summary>
        /// These are six holders, one per group. The code in this class always goes through .Value,
        /// so replacing a holder through its public setter after initialisation leaves the new
        /// holder without the dates, list and persons assigned earlier.
        /// </summary>
        public IBoundProperty<INO_EditManagementGroup> ClientOfficialManagementGroupB { get; set; }
        public IBoundProperty<INO_EditOwnershipGroup> ClientOfficialOwnershipGroupB { get; set; }
        public IBoundProperty<INO_EditBoardGroup> ClientOfficialBoardGroupB { get; set; }
        public IBoundProperty<INO_EditAuditorsGroup> ClientOfficialAuditorsGroupB { get; set; }
        public IBoundProperty<INO_EditMiscellaneousGroup> ClientOfficialMiscGroupB { get; set; }
        public IBoundProperty<INO_EditFamilyGroup> ClientOfficialFamilyGroupB { get; set; }

        /// <summary>
        /// Routes one client official to the list that matches its OfficialTypeFk.
        /// ResolveOfficialTypeEditVM (base) builds the list entry from the copy and the period
        /// dates. Afterwards only the group that received the entry recalculates its visibility.
        /// For example, OfficialTypeFk 27 adds an entry to the board group's StyremedlemListVMB and
        /// then calls SetVisibilityForGroup on the board group only.
        /// </summary>
        public override void SetClientOfficialObjectForEachOfficialType(ClientOfficial clientOfficialCopy, DateTime periodStartDate, DateTime periodEndDate)
        {
            // A null clientOfficialCopy throws NullReferenceException here. The handled keys are
            // 25 to 44 except 34, plus 63, 66, 69, 72, 75, 78, 81, 84, 87, 94 and 95.
            switch (clientOfficialCopy.OfficialTypeFk)
            {
                // Keys 25 to 28 all go to lists in the board group.
                case 25://Styreleder
                    this.ClientOfficialBoardGroupB.Value.StyretsLederListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    // Visibility is recalculated after the add, so the group evaluates it with the
                    // new entry already in its list.
                    this.ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                case 26://Styrets nestleder
                    this.ClientOfficialBoardGroupB.Value.StyretsNestlederListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                case 27://styremedlem
                    this.ClientOfficialBoardGroupB.Value.StyremedlemListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                case 28://Varamedlem
                    this.ClientOfficialBoardGroupB.Value.VaramedlemListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                // Keys 29 to 32 go to the management group.
                case 29://Dagleg leder/admi.dir
                    this.ClientOfficialManagementGroupB.Value.OfficialsDagligLederAdministrerendeDirektorListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;
                case 30://Vise Adm.dir
                    this.ClientOfficialManagementGroupB.Value.OfficialsViseAdministrerendeDrektorListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;
                case 31://Signaturinnehaver
                    this.ClientOfficialManagementGroupB.Value.OfficialsSignaturinnehaverListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;
                case 32://Prokurainnehaver
                    this.ClientOfficialManagementGroupB.Value.OfficialsProkurainnehaverListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;
                // The ownership group receives keys 33 and 35 here, and also 66, 69, 94 and 95
                // further down.
                case 33://Deltaker
                    this.ClientOfficialOwnershipGroupB.Value.OfficialsDeltagerListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                case 35://Aksjonær
                    this.ClientOfficialOwnershipGroupB.Value.OfficialsAksjonaererListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                // Keys 36 to 38 go to the auditors group.
                case 36://Revisor
                    this.ClientOfficialAuditorsGroupB.Value.OfficialsRevisorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;
                case 37://Oppdragsansvarlig revisor
                    this.ClientOfficialAuditorsGroupB.Value.OfficialsOppdragsansvarligRevisorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;
                case 38://Utførende revisor
                    this.ClientOfficialAuditorsGroupB.Value.OfficialsUtforendeRevisorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;
                // The miscellaneous group receives keys 39 to 44 here, and also 63, 84 and 87
                // further down.
                case 39://Kontakt person
                    this.ClientOfficialMiscGroupB.Value.OfficialsContactPersonListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case 40://Okonomisjef
                    this.ClientOfficialMiscGroupB.Value.OfficialsOkonomisjefListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case 41://Regnskapsjef
                    this.ClientOfficialMiscGroupB.Value.OfficialsRegnskapssjefListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case 42://Regnskapsfører
                    this.ClientOfficialMiscGroupB.Value.OfficialsRegnskapsforerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case 43://Forretningsfører
                    this.ClientOfficialMiscGroupB.Value.OfficialsForretningsforerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case 44://Andre
                    this.ClientOfficialMiscGroupB.Value.OfficialsAndreListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case 63://Faktura referanse
                    this.ClientOfficialMiscGroupB.Value.OfficialsInvoiceReferenceListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;

                // The keys from here on are not contiguous and go back to groups already used
                // above, so the target group of a case cannot be inferred from where it sits in
                // the switch.
                case 66://Dotterselskap
                    this.ClientOfficialOwnershipGroupB.Value.OfficialsDaughterCompanyListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                case 69://Enkeltpersonforetak
                    this.ClientOfficialOwnershipGroupB.Value.OfficialsSoleProprietorshipListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                // Keys 72, 75, 78 and 81 are the only ones that go to the family group.
                case 72://Ektefelle
                    this.ClientOfficialFamilyGroupB.Value.OfficialsHusbandAndWifeListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;
                case 75://Samboer
                    this.ClientOfficialFamilyGroupB.Value.OfficialsLivingTogetherListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;
                case 78://Andre partner
                    this.ClientOfficialFamilyGroupB.Value.OfficialsOtherPairRelationListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;
                case 81://Andre familie
                    this.ClientOfficialFamilyGroupB.Value.OfficialsOtherFamilyRelationListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;
                case 84://Advokat
                    this.ClientOfficialMiscGroupB.Value.OfficialsLawyerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case 87://Bankkontakt
                    this.ClientOfficialMiscGroupB.Value.OfficialsBankerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case 94://Reelle rettighetshaver
                    this.ClientOfficialOwnershipGroupB.Value.OfficialsBeneficialOwnerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                case 95://Formell eier
                    this.ClientOfficialOwnershipGroupB.Value.OfficialsLegalOwnerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    this.ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                // Any other key, such as 34, throws instead of being skipped, and the exception
                // reaches the caller. A new official type therefore needs its own case here that
                // picks both the list and the group.
                default:
                    throw new NotImplementedException("SetClientOfficialObjectForEachOfficialType for OfficialTypeFk = " + clientOfficialCopy.OfficialTypeFk);

            }
        }
    }
}
