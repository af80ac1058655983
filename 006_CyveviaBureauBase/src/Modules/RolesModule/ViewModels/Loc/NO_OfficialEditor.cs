/*
 * Declares the NO official editor contracts: INO_OfficialEditor exposes five group view models
 * through bound properties, and INO_OfficialInstances exposes one IOfficialTypeDisplayVM per
 * official type. The groups carry lists, while the instances interface is a flat set of display
 * view models.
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
    /// Holds five groups where ISE_OfficialEditor holds six, the extra SE group being family.
    /// </summary>
    public interface INO_OfficialEditor
    {
        #region Groups

        /// <summary>
        /// Group types are NO-specific INO_ interfaces, separate from the ISE_ group interfaces, so
        /// a change to one country's group does not reach the other.
        /// </summary>
        IBoundProperty<INO_EditManagementGroup> ClientOfficialManagementGroupB { get; set; }
        IBoundProperty<INO_EditOwnershipGroup> ClientOfficialOwnershipGroupB { get; set; }
        IBoundProperty<INO_EditBoardGroup> ClientOfficialBoardGroupB { get; set; }
        IBoundProperty<INO_EditAuditorsGroup> ClientOfficialAuditorsGroupB { get; set; }
        IBoundProperty<INO_EditMiscellaneousGroup> ClientOfficialMiscGroupB { get; set; }
        #endregion

    }

    /// <summary>
    /// Twenty-three settable bound properties of type IOfficialTypeDisplayVM, one per official
    /// type; unlike ISE_OfficialInstances, names carry no Officials prefix except
    /// OfficialsDaughterCompanyB.
    /// </summary>
    public interface INO_OfficialInstances
    { 
        #region Managment
        /// <summary>
        /// Regions only group members for reading; the compiled interface is flat, so region
        /// placement carries no meaning for binding.
        /// </summary>
        IBoundProperty<IOfficialTypeDisplayVM> StyretsLederB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> StyretsNestlederB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> StyremedlemB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> VaramedlemB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> DagligLederAdministrerendeDirektorB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> ViseAdministrerendeDirektorB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> SignaturinnehaverB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> ProkurainnehaverB { get; set; }

        #endregion

        #region Ownership
        IBoundProperty<IOfficialTypeDisplayVM> DeltagerB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> AksjonererB { get; set; }
        #endregion

        #region Auditors
        IBoundProperty<IOfficialTypeDisplayVM> RevisorB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> OppdragsansvarligRevisorB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> UtforendeRevisorB { get; set; }
        #endregion

        #region Miscellaneous
        IBoundProperty<IOfficialTypeDisplayVM> KontaktpersonB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> EkonomisjefB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> RegnskapssjefB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> RegnskapsforerB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> ForretningsforerB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> AndreB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> LawyerB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> BankerB { get; set; }
        IBoundProperty<IOfficialTypeDisplayVM> FakturareferanseB { get; set; }
        /// <summary>
        /// Shares its name with a member of ISE_OfficialInstances, though the two interfaces are
        /// unrelated types.
        /// </summary>
        IBoundProperty<IOfficialTypeDisplayVM> OfficialsDaughterCompanyB { get; set; }
        #endregion
    }
}
