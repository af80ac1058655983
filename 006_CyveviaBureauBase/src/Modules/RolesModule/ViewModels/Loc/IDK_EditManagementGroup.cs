using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Danish management and signatory roles.
  /// </summary>
  public interface IDK_EditManagementGroup : IClientOfficialGroupBase
  {
    #region Bounders

    /// <summary>
    /// Bounds the DagligLederAdministrerendeDirektoer's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> DagligLederAdministrerendeDirektoerListVMB { get; set; }
    /// <summary>
    /// Bounds the Viseadministrerendedirektør's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> ViseadministrerendeDirektoerListVMB { get; set; }
    /// <summary>
    /// Bounds the Direktør's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> DirektoerListVMB { get; set; }

    /// <summary>
    /// Bounds the Tegningsberettiget's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> TegningsberettigetListVMB { get; set; }

    #endregion
  }
}
