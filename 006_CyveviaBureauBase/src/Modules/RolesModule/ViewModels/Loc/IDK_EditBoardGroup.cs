using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Danish board group: chair, deputy chair and members.
  /// </summary>
  public interface IDK_EditBoardGroup : IClientOfficialGroupBase
  {
    #region Bounders

    /// <summary>
    /// Bounds the Bestyrelsesformand's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> BestyrelsesformandListVMB { get; set; }
    /// <summary>
    /// Bounds the Bestyrelsesnæstformands's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> BestyrelsesnaestformandListVMB { get; set; }

    /// <summary>
    /// Bounds the Bestyrelsesmedlems's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> BestyrelsesmedlemListVMB { get; set; }

    #endregion
  }
}
