using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Norwegian management and signature or procuration holders.
  /// </summary>
  public interface INO_EditManagementGroup : IClientOfficialGroupBase
  {
    #region Bounders

    /// <summary>
    /// Bounds the OfficialsDagligLederAdministrerendeDirektorListB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsDagligLederAdministrerendeDirektorListB { get; set; }

    /// <summary>
    /// Bounds the OfficialsViseAdministrerendeDrektorListB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsViseAdministrerendeDrektorListB { get; set; }

    /// <summary>
    /// Bounds the OfficialsSignaturinnehaverListB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsSignaturinnehaverListB { get; set; }

    /// <summary>
    /// Bounds the OfficialsProkurainnehaverListB's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsProkurainnehaverListB { get; set; }

    #endregion
  }
}
