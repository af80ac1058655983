using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Danish auditors group with one list for each auditor role.
  /// </summary>
  public interface IDK_EditAuditorsGroup : IClientOfficialGroupBase
  {
    #region Bounders
    /// <summary>
    /// Bounds the revisorsListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> RevisorListVMB { get; set; }
    /// <summary>
    /// Bounds the medrevisorListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> MedrevisorListVMB { get; set; }
    /// <summary>
    /// Bounds the udffoerende revisorsListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> UdfoerendeRevisorListVMB { get; set; }

    #endregion
  }
}
