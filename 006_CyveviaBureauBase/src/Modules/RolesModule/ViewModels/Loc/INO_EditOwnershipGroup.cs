using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Norwegian owners, participants and beneficial and legal owners.
  /// </summary>
  public interface INO_EditOwnershipGroup : IClientOfficialGroupBase
  {
    #region Bounders

    /// <summary>
    /// Bounds the OfficialsDeltagerListB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsDeltagerListB { get; set; }

    /// <summary>
    /// Bounds the OfficialsAksjonaererListB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsAksjonaererListB { get; set; }

    /// <summary>
    /// Bounds the OfficialsDaughterCompanyListVMB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsDaughterCompanyListVMB { get; set; }

    /// <summary>
    /// Bounds the OfficialsSoleProprietorshipListVMB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsSoleProprietorshipListVMB { get; set; }
    /// <summary>
    /// Bounds the OfficialsBeneficialOwnerListVMB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsBeneficialOwnerListVMB { get; set; }
    /// <summary>
    /// Bounds the OfficialsLegalOwnerListVMB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsLegalOwnerListVMB { get; set; }
    #endregion
  }
}
