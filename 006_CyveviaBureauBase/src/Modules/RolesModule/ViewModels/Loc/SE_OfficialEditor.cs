/*
 * Declares the SE official editor contracts: ISE_OfficialEditor exposes six group view models,
 * each typed by an ISE_ group interface, and ISE_OfficialInstances exposes thirty
 * IOfficialTypeDisplayVM bound properties, one per official type. Groups carry lists; instances
 * carry one display view model each.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Windows;

// for code contracts
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Entities.Impl;
using DevExpress.Xpf.Editors;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;


namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
    /// <summary>
    /// The six groups are management, board, auditors, miscellaneous, ownership and family, each an
    /// interface that extends IClientOfficialGroupBase.
    /// </summary>
    public interface ISE_OfficialEditor
    {
        #region Groups

        IBoundProperty<ISE_EditManagementGroup> ClientOfficialManagementGroupB { get; set; }
        IBoundProperty<ISE_EditBoardGroup> ClientOfficialBoardGroupB { get; set; }
        IBoundProperty<ISE_EditAuditorsGroup> ClientOfficialAuditorsGroupB { get; set; }
        IBoundProperty<ISE_EditMiscellaneousGroup> ClientOfficialMiscGroupB { get; set; }
        IBoundProperty<ISE_EditOwnershipGroup> ClientOfficialOwnershipGroupB { get; set; }
        IBoundProperty<ISE_EditFamilyGroup> ClientOfficialFamilyGroupB { get; set; }
        #endregion

    }

    /// <summary>
    /// All thirty members are settable and share the type IOfficialTypeDisplayVM; the regions group
    /// them for reading only and do not match the group interfaces member for member.
    /// </summary>
    public interface ISE_OfficialInstances
    { 
        #region Managment
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsOrdforandeB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsViceOrdforandeB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsLedamotB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsSuppleanterB { get; set; }
        /// <summary>
        /// Listed under Managment here, while OfficialsRevisorListVMB and
        /// OfficialsRevisorsSuppleantListVMB belong to ISE_EditAuditorsGroup, so find a type's list
        /// by searching the group interfaces, not by region.
        /// </summary>
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsRevisorB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsRevisorsSuppleantB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsVdB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsViceVdB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsFirmatecknareB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsExternFirmatecknareB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsDelgivningsmottagareB { get; set; }
        #endregion

        #region Ownership
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsAbDelagareB { get; set; }
        /// <summary>
        /// Sits under Ownership here, while OfficialsArbetstagareRepListVMB belongs to
        /// ISE_EditBoardGroup.
        /// </summary>
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsArbetstagarrepresentantB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsHbBolagsmanB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsKbKommanditDelagareB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsKbKomplementarB { get; set; }
        #endregion

        #region Auditors
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsRevisionsbolagB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsHuvudrevisorB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsLekmannarevisorB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsLekmannarevisorSuppleantB { get; set; }
        #endregion

        #region Miscellaneous
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsContactPersonB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsLikvidatorB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsNextOfKinB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsOtherB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsLawyerB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsBankerB { get; set; }
        /// <summary>
        /// These two sit under Miscellaneous, while OfficialsKyrkoradetsOrdforandeListVMB and
        /// OfficialsKyrkoherdeListVMB belong to ISE_EditBoardGroup.
        /// </summary>
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsKyrkoradetsOrdforandeB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsKyrkoherdeB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsFakturareferensB { get; set; }
        /// <summary>
        /// Same name as the NO member; the daughter company list itself lives in
        /// ISE_EditOwnershipGroup.
        /// </summary>
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsDaughterCompanyB { get; set; }
        #endregion
    }
}
