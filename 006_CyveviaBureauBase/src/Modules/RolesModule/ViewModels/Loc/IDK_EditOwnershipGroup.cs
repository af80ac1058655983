using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Danish owners and group company relations, including beneficial and legal owners.
  /// </summary>
  public interface IDK_EditOwnershipGroup : IClientOfficialGroupBase
  {
    #region Bounders

    /// <summary>
    /// Bounds the Aktionær's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> ShareholderListVMB { get; set; }

    /// <summary>
    /// Bounds the Moedrevirsor's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> JointStockCompanyListVMB { get; set; }

    /// <summary>
    /// Bounds the Dattervirsksomhed's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> DaughterCompanyListVMB { get; set; }

    /// <summary>
    /// Bounds the Moedervirsksomhed, enkeltmandvirsksomhed's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> MotherCompanyListVMB { get; set; }
    /// <summary>
    /// Bounds the Moedervirsksomhed, enkeltmandvirsksomhed's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> SoleProprietorshipListVMB { get; set; }
    /// <summary>
    /// Bounds the Eneindehaver's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> SoleOwnerListVMB { get; set; }
    /// <summary>
    /// Bounds the reelle ejer's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> RealOwnerListVMB { get; set; }

    /// <summary>
    /// Bounds the legale ejer's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> LegalOwnerListVMB { get; set; }
    #endregion
  }
}
