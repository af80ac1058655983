using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Norwegian board group; unlike the Danish group it adds deputy members.
  /// </summary>
  public interface INO_EditBoardGroup : IClientOfficialGroupBase
  {
    #region Bounders

    /// <summary>
    /// Bounds the Styrets-Leders's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> StyretsLederListVMB { get; set; }
    /// <summary>
    /// Bounds the Stryts-Nestleders's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> StyretsNestlederListVMB { get; set; }

    /// <summary>
    /// Bounds the Styremedlem's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> StyremedlemListVMB { get; set; }

    /// <summary>
    /// Bounds the VaraMedlem's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> VaramedlemListVMB { get; set; }

    #endregion
  }
}
