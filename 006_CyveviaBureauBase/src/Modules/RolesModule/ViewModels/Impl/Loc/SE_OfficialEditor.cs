/*
 * Sorts a client's officials into six editable group view models: management, board, auditors,
 * miscellaneous, ownership and family. The constructor fills six bound-property slots from the
 * configurator. InitClientOfficialGroups then puts a resolved group into each slot, gives it the
 * current period dates and the shared official list, and can link a parent and child person into
 * every group. SetClientOfficialObjectForEachOfficialType takes one official copy at a time and
 * uses its type key to add an edit view model to exactly one list in one group. CreateNewItem
 * sends a type id to all six groups. Both methods read each slot's Value, so
 * InitClientOfficialGroups must run before either of them.
 */
using System;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Enums;
using System.Collections.ObjectModel;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// Keeps all its state in the six bound group properties below, and every method here reads or
    /// writes them through their Value.
    /// </summary>
    public class SE_OfficialEditor : OfficialEditorBase, ISE_OfficialEditor
    {
        #region Constructor and private fields
        /// <summary>
        /// The base constructor receives the configurator first; the six slots are filled from
        /// configurator.Create here, but the groups they hold are only set later, in
        /// InitClientOfficialGroups.
        /// </summary>
        public SE_OfficialEditor(ISetupConfigurator configurator) : base(configurator)
        {
            ClientOfficialManagementGroupB = configurator.Create<ISE_EditManagementGroup>();
            ClientOfficialBoardGroupB = configurator.Create<ISE_EditBoardGroup>();
            ClientOfficialAuditorsGroupB = configurator.Create<ISE_EditAuditorsGroup>();
            ClientOfficialMiscGroupB = configurator.Create<ISE_EditMiscellaneousGroup>();
            ClientOfficialOwnershipGroupB = configurator.Create<ISE_EditOwnershipGroup>();
            ClientOfficialFamilyGroupB = configurator.Create<ISE_EditFamilyGroup>();
        }

     

        #endregion Constructor and private fields
        #region interface ISE_OfficialEditor

        /// <summary>
        /// Sets up the groups in a fixed order: board, management, auditors, miscellaneous,
        /// ownership, family. For each one it resolves the group, copies both period dates into the
        /// group's bound date properties and assigns the list. Because ObservableCollection is a
        /// reference type, all six groups get the same collection object, not separate copies. The
        /// parent/child link comes last.
        /// </summary>
        public override
            void InitClientOfficialGroups(DateTime currentPeriodStartDate, DateTime currentPeriodEndDate,
                ObservableCollection<ClientOfficial> clientOfficialList, Person parentOfficial, Person childClientOfficial)
        {
            // Assigning Value replaces whatever group the slot held before. Any lists filled by
            // earlier routing calls can no longer be reached through this property, so calling
            // this method again starts the groups afresh.
            ClientOfficialBoardGroupB.Value = configurator.Resolve<ISE_EditBoardGroup>();
            ClientOfficialBoardGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialBoardGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            // The same clientOfficialList instance is passed to every group, so a change any group
            // makes to the collection is seen by the other five.
            ClientOfficialBoardGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialManagementGroupB.Value = configurator.Resolve<ISE_EditManagementGroup>();
            ClientOfficialManagementGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialManagementGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialManagementGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialAuditorsGroupB.Value = configurator.Resolve<ISE_EditAuditorsGroup>();
            ClientOfficialAuditorsGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialAuditorsGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialAuditorsGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialMiscGroupB.Value = configurator.Resolve<ISE_EditMiscellaneousGroup>();
            ClientOfficialMiscGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialMiscGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialMiscGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialOwnershipGroupB.Value = configurator.Resolve<ISE_EditOwnershipGroup>();
            ClientOfficialOwnershipGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialOwnershipGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialOwnershipGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialFamilyGroupB.Value = configurator.Resolve<ISE_EditFamilyGroup>();
            ClientOfficialFamilyGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialFamilyGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialFamilyGroupB.Value.ClientOfficialList = clientOfficialList;

            // This call has to come after all six Value assignments above, because it calls into
            // every group and would otherwise act on the groups held before this method ran.
            SetParentAndChildOfficialToLists(parentOfficial, childClientOfficial);



        }

        /// <summary>
        /// Links the pair only when both persons are non-null. If either one is null, no group is
        /// touched and each group is left as it came from Resolve.
        /// </summary>
        private void SetParentAndChildOfficialToLists(Person parentOfficial, Person childClientOfficial)
        {
            if (parentOfficial != null && childClientOfficial != null)
            {
                ClientOfficialManagementGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialBoardGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialAuditorsGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialMiscGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialOwnershipGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialFamilyGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
            }
        }

        /// <summary>
        /// Passes the same officialTypeId to every group, including groups that hold no list for
        /// that type. How each group reacts is up to that group. Each group is read through Value,
        /// so InitClientOfficialGroups must already have run.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            ClientOfficialManagementGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialBoardGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialAuditorsGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialMiscGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialOwnershipGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialFamilyGroupB.Value.CreateNewItem(officialTypeId);
        }

        #region Bound properties

        /// <summary>
        /// The slot holders created in the constructor. Their setters are public, so outside code
        /// can replace a holder, and the methods here then act on the new holder's Value.
        /// </summary>
        public IBoundProperty<ISE_EditManagementGroup> ClientOfficialManagementGroupB { get; set; }
        public IBoundProperty<ISE_EditBoardGroup> ClientOfficialBoardGroupB { get; set; }
        public IBoundProperty<ISE_EditAuditorsGroup> ClientOfficialAuditorsGroupB { get; set; }
        public IBoundProperty<ISE_EditMiscellaneousGroup> ClientOfficialMiscGroupB { get; set; }
        public IBoundProperty<ISE_EditOwnershipGroup> ClientOfficialOwnershipGroupB { get; set; }
        public IBoundProperty<ISE_EditFamilyGroup> ClientOfficialFamilyGroupB { get; set; }
        #endregion

        #endregion interface ISE_OfficialEditor
        #region Public
        /// <summary>
        /// Places the correct OfficialTypeEditVM to the right list according to OfficialTypeFK.
        /// </summary>
        /// <param name="clientOfficialCopy">The object to bind to the object</param>
        public override void SetClientOfficialObjectForEachOfficialType(ClientOfficial clientOfficialCopy, DateTime periodStartDate, DateTime periodEndDate)
        {
            // Reads the copy's OfficialTypeFk as an int, so a null copy fails here with a
            // NullReferenceException. Each case builds an edit view model from the copy and the
            // period dates, adds it to one named list in one group, and then calls that group's
            // SetVisibilityForGroup so the group can refresh after the addition. Example: a copy
            // whose key equals (int)OfficialTypeEnum.SE_VD goes to the management group's
            // OfficialsVDListB, and only the management group's visibility is refreshed.
            switch (clientOfficialCopy.OfficialTypeFk)
            {
                // These five board keys each go to their own list in the board group: chair, vice
                // chair, member, deputy and employee representative.
                case (int)OfficialTypeEnum.SE_Ordförande:
                    ClientOfficialBoardGroupB.Value.OfficialsOrdforandeListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_ViceOrdförande:
                    ClientOfficialBoardGroupB.Value.OfficialsViceOrdforandeListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Ledamot:
                    ClientOfficialBoardGroupB.Value.OfficialsLedamotListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Suppleant:
                    ClientOfficialBoardGroupB.Value.OfficialsSuppleanterListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Arbetstagarrepresentant:
                    ClientOfficialBoardGroupB.Value.OfficialsArbetstagareRepListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                // These management keys go to the management group's lists for managing director,
                // deputy managing director, signatory, external signatory and special recipient of
                // service.
                case (int)OfficialTypeEnum.SE_VD:
                    ClientOfficialManagementGroupB.Value.OfficialsVDListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_ViceVD:
                    ClientOfficialManagementGroupB.Value.OfficialsViceVDListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Firmatecknare:
                    ClientOfficialManagementGroupB.Value.OfficialsFirmatecknareListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_ExternFirmatecknare:
                    ClientOfficialManagementGroupB.Value.OfficialsExternFirmatecknareListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_SärskildDelgivningsmottagare:
                    ClientOfficialManagementGroupB.Value.OfficialsDelgivningsmottagareListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;
                // These six auditor keys go to the auditors group, each to a separate list:
                // auditor, deputy auditor, main auditor, lay auditor, deputy lay auditor and audit
                // firm.
                case (int)OfficialTypeEnum.SE_Revisor:
                    ClientOfficialAuditorsGroupB.Value.OfficialsRevisorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_RevisorSuppleant:
                    ClientOfficialAuditorsGroupB.Value.OfficialsRevisorsSuppleantListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Huvudrevisor:
                    ClientOfficialAuditorsGroupB.Value.OfficialsMainRevisorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Lekmannarevisor:
                    ClientOfficialAuditorsGroupB.Value.OfficialsLekmannaRevisorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_LekmannarevisorSuppleant:
                    ClientOfficialAuditorsGroupB.Value.OfficialsLekmannaRevisorSuppleantListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Revisionsbolag:
                    ClientOfficialAuditorsGroupB.Value.OfficialsRevisionsbolagListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;
                // Contact person, liquidator and next-of-kin go to the miscellaneous group and are
                // built with the same ResolveOfficialTypeEditVM as most other cases.
                case (int)OfficialTypeEnum.SE_Kontaktperson:
                    ClientOfficialMiscGroupB.Value.OfficialsContactPersonListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Likvidator:
                    ClientOfficialMiscGroupB.Value.OfficialsLiquidatorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case ((int)OfficialTypeEnum.SE_NextOfKin):
                    ClientOfficialMiscGroupB.Value.OfficialsNextOfKinListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                // SE_Other, SE_Lawyer and SE_Banker are the only three keys built with
                // ResolveOfficialTypeMiscEditVM instead of ResolveOfficialTypeEditVM, so a change
                // to the edit view model these lists receive belongs in that method.
                case (int)OfficialTypeEnum.SE_Other:
                    ClientOfficialMiscGroupB.Value.OfficialsOtherListVMB.Value.AddToList(ResolveOfficialTypeMiscEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Lawyer:
                    ClientOfficialMiscGroupB.Value.OfficialsLawyerListVMB.Value.AddToList(ResolveOfficialTypeMiscEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Banker:
                    ClientOfficialMiscGroupB.Value.OfficialsBankerListVMB.Value.AddToList(ResolveOfficialTypeMiscEditVM(clientOfficialCopy, periodStartDate, periodEndDate));

                    // The visibility refresh runs after the banker entry has been added, matching
                    // the order used in every other case.
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                // Shareholders, partners, limited partners and general partners are routed into
                // separate lists in the ownership group.
                case (int)OfficialTypeEnum.SE_ShareHolder:
                    ClientOfficialOwnershipGroupB.Value.OfficialsShareHolderListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_BolagsmanDelagare:
                    ClientOfficialOwnershipGroupB.Value.OfficialsBolagsmanListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Kommanditdelägare:
                    ClientOfficialOwnershipGroupB.Value.OfficialsKommanditDelagareListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Komplementär:
                    ClientOfficialOwnershipGroupB.Value.OfficialsKomplementarListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                // These two keys sit among the ownership and family cases but go to the board
                // group's lists. A C# switch matches by value, so the order of the cases has no
                // effect on where an entry lands.
                case (int)OfficialTypeEnum.SE_KyrkoradetsOrdforande:
                    ClientOfficialBoardGroupB.Value.OfficialsKyrkoradetsOrdforandeListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_Kyrkoherde:
                    ClientOfficialBoardGroupB.Value.OfficialsKyrkoherdeListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;
                // The invoice reference goes to the miscellaneous group's
                // OfficialsInvoiceReferenceListVMB, not to the management group.
                case (int)OfficialTypeEnum.SE_Fakturareferens:
                    ClientOfficialMiscGroupB.Value.OfficialsInvoiceReferenceListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;
                // Daughter company and sole proprietorship go to the ownership group, like the
                // shareholder cases above.
                case (int)OfficialTypeEnum.SE_DaughterCompany:
                    ClientOfficialOwnershipGroupB.Value.OfficialsDaughterCompanyListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_SoleProprietorship:
                    ClientOfficialOwnershipGroupB.Value.OfficialsSoleProprietorshipListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                // These four relationship keys fill the family group's lists. The properties here
                // end in ListB rather than ListVMB, like the management group's lists.
                case (int)OfficialTypeEnum.SE_HusbandAndWife:
                    ClientOfficialFamilyGroupB.Value.OfficialsHusbandAndWifeListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_LivingTogether:
                    ClientOfficialFamilyGroupB.Value.OfficialsLivingTogetherListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_OtherPairRelation:
                    ClientOfficialFamilyGroupB.Value.OfficialsOtherPairRelationListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;
                case (int)OfficialTypeEnum.SE_OtherFamilyRelation:
                    ClientOfficialFamilyGroupB.Value.OfficialsOtherFamilyRelationListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;
                // SE_VerkligHuvudman is also routed to the ownership group, into its own list.
                case (int)OfficialTypeEnum.SE_VerkligHuvudman:
                    ClientOfficialOwnershipGroupB.Value.OfficialsVerkligHuvudmanListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;
                // Any key not listed above throws NotImplementedException, and the message
                // includes the key. Nothing is added and no visibility is refreshed before the
                // throw, so a new official type needs its own case here before copies of that type
                // can be routed.
                default:
                    throw new NotImplementedException("Official editor for OfficialTypeEnum: " + clientOfficialCopy.OfficialTypeFk);

            }
        }
        #endregion Public


    }
}
