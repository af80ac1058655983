using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Norwegian auditors group.
  /// </summary>
  public interface INO_EditAuditorsGroup : IClientOfficialGroupBase
  {
    #region Bounders
    /// <summary>
    /// Bounds the revisorsListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsRevisorListVMB { get; set; }

    /// <summary>
    /// Bounds the OppdragsansvarligRevisoren's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsOppdragsansvarligRevisorListVMB { get; set; }

    /// <summary>
    /// Bounds the UtforendeRevisorens's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsUtforendeRevisorListVMB { get; set; }

    #endregion
  }
}
