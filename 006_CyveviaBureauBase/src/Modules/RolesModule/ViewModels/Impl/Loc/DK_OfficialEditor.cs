/*
 * Keeps six editable sections of officials (management, ownership, board, auditors, miscellaneous
 * and family), each held in a bound property that the constructor creates through the
 * configurator. InitClientOfficialGroups resolves a fresh instance for every section, gives each
 * the same period dates and the same shared official list, and then hands the parent and child
 * persons to all six. CreateNewItem sends one official type id to every section.
 * SetClientOfficialObjectForEachOfficialType sends a single official into one list of one section,
 * picked by its type key, and then has that section recompute its visibility. Both of these
 * methods act on the section instances that InitClientOfficialGroups last stored.
 */
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    using Cyvevia.Bureau.Data;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Enums;
    using global::Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
    using System;
    using Services.SetupConfiguration;

    /// <summary>
    /// Editor for the officials of one client. It spreads officials across six section view models
    /// and relies on the base class for the configurator and for ResolveOfficialTypeEditVM.
    /// </summary>
    public class DK_OfficialEditor : OfficialEditorBase, IDK_OfficialEditor
    {
        /// <summary>
        /// The configurator is cast to IBasicSetupConfigurator to create the bound-property
        /// wrappers, so a configurator that does not implement that interface throws
        /// InvalidCastException here. This class later changes only the wrappers' Value, never the
        /// wrappers themselves.
        /// </summary>
        public DK_OfficialEditor( 
            ISetupConfigurator configurator) : base(configurator)
        {
            ClientOfficialManagementGroupB = ((IBasicSetupConfigurator)configurator).Create<IDK_EditManagementGroup>();
            ClientOfficialOwnershipGroupB = ((IBasicSetupConfigurator)configurator).Create<IDK_EditOwnershipGroup>();
            ClientOfficialBoardGroupB = ((IBasicSetupConfigurator)configurator).Create<IDK_EditBoardGroup>();
            ClientOfficialAuditorsGroupB = ((IBasicSetupConfigurator)configurator).Create<IDK_EditAuditorsGroup>();
            ClientOfficialMiscGroupB = ((IBasicSetupConfigurator)configurator).Create<IDK_EditMiscellaneousGroup>();
            ClientOfficialFamilyGroupB = ((IBasicSetupConfigurator)configurator).Create<IDK_EditFamilyGroup>();
        }

        #region ViewModel Init

        /// <summary>
        /// Calling this again replaces all six sections with newly resolved instances, so the lists
        /// and items of the earlier sections are dropped. Each section is filled with the period
        /// dates and the list before the parent and child persons are set.
        /// </summary>
        public override void InitClientOfficialGroups(DateTime currentPeriodStartDate, DateTime currentPeriodEndDate,
            System.Collections.ObjectModel.ObservableCollection<ClientOfficial> clientOfficialList, Person parentOfficial,
            Person childClientOfficial)
        {
            // Create instances of the viewModuls
            ClientOfficialBoardGroupB.Value = configurator.Resolve<IDK_EditBoardGroup>();
            // The dates go into each section's own bound date properties, so every section is
            // scoped to the same period.
            ClientOfficialBoardGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialBoardGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            // All six sections get a reference to one collection object rather than separate
            // copies, so a change to it made through one section is seen by the others.
            ClientOfficialBoardGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialManagementGroupB.Value = configurator.Resolve<IDK_EditManagementGroup>();
            ClientOfficialManagementGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialManagementGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialManagementGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialOwnershipGroupB.Value = configurator.Resolve<IDK_EditOwnershipGroup>();
            ClientOfficialOwnershipGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialOwnershipGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialOwnershipGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialAuditorsGroupB.Value = configurator.Resolve<IDK_EditAuditorsGroup>();
            ClientOfficialAuditorsGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialAuditorsGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialAuditorsGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialMiscGroupB.Value = configurator.Resolve<IDK_EditMiscellaneousGroup>();
            ClientOfficialMiscGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialMiscGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialMiscGroupB.Value.ClientOfficialList = clientOfficialList;

            ClientOfficialFamilyGroupB.Value = configurator.Resolve<IDK_EditFamilyGroup>();
            ClientOfficialFamilyGroupB.Value.CurrentPeriodStartDateB.Value = currentPeriodStartDate;
            ClientOfficialFamilyGroupB.Value.CurrentPeriodEndDateB.Value = currentPeriodEndDate;
            ClientOfficialFamilyGroupB.Value.ClientOfficialList = clientOfficialList;

            // This runs last because it calls into every section, and all six must already have
            // been resolved above.
            SetParentAndChildOfficialToLists(parentOfficial, childClientOfficial);
        }

        // Set the parentFk and childFK on each instance all in one place.
        private void SetParentAndChildOfficialToLists(Person parentOfficial, Person childClientOfficial)
        {
            // The parent and child are passed on only when both are present. If either is null, no
            // section receives them and the sections keep whatever they held after being resolved.
            if (parentOfficial != null && childClientOfficial != null)
            {
                ClientOfficialManagementGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialOwnershipGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialBoardGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialAuditorsGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialMiscGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);
                ClientOfficialFamilyGroupB.Value.SetParentAndChildOfficial(parentOfficial, childClientOfficial);

            }
        }

        #endregion ViewModel Init

        #region Methods

        /// <summary>
        /// Sends the same type id to all six sections in a fixed order. This method does not check
        /// whether the id belongs to a section; each section's CreateNewItem decides what to do
        /// with it.
        /// </summary>
        public override void CreateNewItem(int officialTypeId)
        {
            ClientOfficialManagementGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialOwnershipGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialBoardGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialAuditorsGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialMiscGroupB.Value.CreateNewItem(officialTypeId);
            ClientOfficialFamilyGroupB.Value.CreateNewItem(officialTypeId);
        }

        #endregion Methods

        #region BoundProperties

        /// <summary>
        /// The bound properties have public setters, so outside code can replace a wrapper. The
        /// methods of this class read whatever wrapper is current.
        /// </summary>
        public IBoundProperty<IDK_EditManagementGroup> ClientOfficialManagementGroupB
        {
            get; set;
        }

        public IBoundProperty<IDK_EditOwnershipGroup> ClientOfficialOwnershipGroupB
        {
            get; set;
        }

        public IBoundProperty<IDK_EditBoardGroup> ClientOfficialBoardGroupB
        {
            get; set;
        }

        public IBoundProperty<IDK_EditAuditorsGroup> ClientOfficialAuditorsGroupB
        {
            get; set;
        }

        public IBoundProperty<IDK_EditMiscellaneousGroup> ClientOfficialMiscGroupB
        {
            get; set;
        }

        public IBoundProperty<IDK_EditFamilyGroup> ClientOfficialFamilyGroupB
        {
            get; set;
        }
        
        #endregion BoundProperties

        #region SetClientOfficialSetOnEachOfficialType

        /// <summary>
        /// Turns the copied official into an edit view model through ResolveOfficialTypeEditVM,
        /// using the given period, and adds it to exactly one list. It then refreshes visibility
        /// only for the section that owns that list. For example, a copy whose OfficialTypeFk
        /// equals DK_Medrevisor goes into the auditors section's MedrevisorListVMB, and then the
        /// auditors section recomputes its visibility.
        /// </summary>
        public override void SetClientOfficialObjectForEachOfficialType(ClientOfficial clientOfficialCopy,
               DateTime periodStartDate, DateTime periodEndDate)
        {
            // The enum members are cast to int so they can be compared with the integer foreign
            // key. Each case names one type, and several types share a section.
            switch (clientOfficialCopy.OfficialTypeFk)
            {
                    // Board group
                case (int)OfficialTypeEnum.DK_Bestyrelsesformand:
                    ClientOfficialBoardGroupB.Value.BestyrelsesformandListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Bestyrelsesnaestformand:
                    ClientOfficialBoardGroupB.Value.BestyrelsesnaestformandListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Bestyrelsesmedlem:
                    ClientOfficialBoardGroupB.Value.BestyrelsesmedlemListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialBoardGroupB.Value.SetVisibilityForGroup();
                    break;

                    // Management group
                case (int)OfficialTypeEnum.DK_DagligLederAdministrerendeDirektoer:
                    ClientOfficialManagementGroupB.Value.DagligLederAdministrerendeDirektoerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_ViseadministrerendeDirektoer:
                    ClientOfficialManagementGroupB.Value.ViseadministrerendeDirektoerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Direktoer:
                    ClientOfficialManagementGroupB.Value.DirektoerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;

                    // Ownership group
                case (int)OfficialTypeEnum.DK_Shareholder:

                    // Shareholder-type officials go into two possible lists, chosen by which
                    // list's parent person Id matches the copy's OfficialParentFk. If the
                    // shareholder list's parent Id is 7 and the copy's OfficialParentFk is 7, the
                    // copy joins the shareholder list. Because the shareholder list is checked
                    // first, it wins when both parent Ids match. When neither matches, nothing is
                    // added.
                    if (ClientOfficialOwnershipGroupB.Value.ShareholderListVMB.Value.ParentOfficialB.Value.Id == clientOfficialCopy.OfficialParentFk)
                    {
                        ClientOfficialOwnershipGroupB.Value.ShareholderListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate,periodEndDate));
                    }
                    else if (ClientOfficialOwnershipGroupB.Value.JointStockCompanyListVMB.Value.ParentOfficialB.Value.Id == clientOfficialCopy.OfficialParentFk)
                    {
                        ClientOfficialOwnershipGroupB.Value.JointStockCompanyListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    }
                    // Visibility is refreshed even when neither parent Id matched and nothing was
                    // added.
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;

                    // Auditors group
                case (int)OfficialTypeEnum.DK_UnderskrivendeRevisor:
                    ClientOfficialAuditorsGroupB.Value.RevisorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Medrevisor:
                    ClientOfficialAuditorsGroupB.Value.MedrevisorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_UdfoerendeRevisor:
                    ClientOfficialAuditorsGroupB.Value.UdfoerendeRevisorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialAuditorsGroupB.Value.SetVisibilityForGroup();
                    break;

                    // Miscellaneous group
                case (int)OfficialTypeEnum.DK_Kontaktperson:
                    ClientOfficialMiscGroupB.Value.KontaktpersonListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Oekonomichef:
                    ClientOfficialMiscGroupB.Value.OekonomichefListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Regnskabschef:
                    ClientOfficialMiscGroupB.Value.RegnskabschefListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Andre:
                    ClientOfficialMiscGroupB.Value.AndreListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Lawyer :
                    ClientOfficialMiscGroupB.Value.LawyerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Banker:
                    ClientOfficialMiscGroupB.Value.BankerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_DaughterCompany:
                    // Uses the same parent-matching rule as shareholders. The daughter-company
                    // list is checked before the mother-company list, and when neither list's
                    // parent Id equals OfficialParentFk the copy is dropped.
                    if (ClientOfficialOwnershipGroupB.Value.DaughterCompanyListVMB.Value.ParentOfficialB.Value.Id == clientOfficialCopy.OfficialParentFk)
                    {
                        ClientOfficialOwnershipGroupB.Value.DaughterCompanyListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    }
                    else if (ClientOfficialOwnershipGroupB.Value.MotherCompanyListVMB.Value.ParentOfficialB.Value.Id == clientOfficialCopy.OfficialParentFk)
                    {
                        ClientOfficialOwnershipGroupB.Value.MotherCompanyListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    }
                    // Runs whether or not the copy landed in a list.
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_SoleProprietorship:
                    // Uses the same parent-matching rule. The sole-proprietorship list is checked
                    // first and the sole-owner list second, and a copy that matches neither is not
                    // stored.
                    if (ClientOfficialOwnershipGroupB.Value.SoleProprietorshipListVMB.Value.ParentOfficialB.Value.Id == clientOfficialCopy.OfficialParentFk)
                    {
                        ClientOfficialOwnershipGroupB.Value.SoleProprietorshipListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    }
                    else if (ClientOfficialOwnershipGroupB.Value.SoleOwnerListVMB.Value.ParentOfficialB.Value.Id == clientOfficialCopy.OfficialParentFk)
                    {
                       ClientOfficialOwnershipGroupB.Value.SoleOwnerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    }
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Fakturareference:
                    // This type belongs to the miscellaneous section, not the management or
                    // ownership sections.
                    ClientOfficialMiscGroupB.Value.InvoiceReferenceListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_HusbandAndWife:
                    // The family section's lists are reached through the ...ListB properties, but
                    // they are filled through the same AddToList call as the other sections.
                    ClientOfficialFamilyGroupB.Value.OfficialsHusbandAndWifeListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_LivingTogether:
                    ClientOfficialFamilyGroupB.Value.OfficialsLivingTogetherListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_OtherPairRelation:
                    ClientOfficialFamilyGroupB.Value.OfficialsOtherPairRelationListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_OtherFamilyRelation:
                    ClientOfficialFamilyGroupB.Value.OfficialsOtherFamilyRelationListB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialFamilyGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_ReelleEjere:
                    // Unlike the other ownership types above, real owners and legal owners are
                    // added without any parent Id check.
                    ClientOfficialOwnershipGroupB.Value.RealOwnerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break; 

                case (int)OfficialTypeEnum.DK_LegaleEjere:
                    ClientOfficialOwnershipGroupB.Value.LegalOwnerListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialOwnershipGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Tegningsberettiget:
                    // This type belongs to the management section, next to the director lists.
                    ClientOfficialManagementGroupB.Value.TegningsberettigetListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialManagementGroupB.Value.SetVisibilityForGroup();
                    break;

                case (int)OfficialTypeEnum.DK_Likvidator:
                    // Liquidators are kept in the miscellaneous section.
                    ClientOfficialMiscGroupB.Value.LiquidatorListVMB.Value.AddToList(ResolveOfficialTypeEditVM(clientOfficialCopy, periodStartDate, periodEndDate));
                    ClientOfficialMiscGroupB.Value.SetVisibilityForGroup();
                    break;

                default:
                    // Any type key that is not listed above throws, and the exception message
                    // includes the key. A new official type therefore needs its own case here
                    // before officials of that type can be loaded.
                    throw new NotImplementedException("SetClientOfficialObjectForEachOfficialType for OfficialTypeFk = " + clientOfficialCopy.OfficialTypeFk);
            }
        }
        #endregion
    }
}
