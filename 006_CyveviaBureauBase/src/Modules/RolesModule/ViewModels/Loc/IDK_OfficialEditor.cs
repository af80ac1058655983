using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Danish OfficialEditor
  /// </summary>
  public interface IDK_OfficialEditor
  {
    #region Bounders

    /// <summary>
    /// Bounds DK_EditManagementGroup
    /// </summary>
    IBoundProperty<IDK_EditManagementGroup> ClientOfficialManagementGroupB { get; set; }

    /// <summary>
    /// Bounds DK_EditOwnershipGroup
    /// </summary>    
    IBoundProperty<IDK_EditOwnershipGroup> ClientOfficialOwnershipGroupB { get; set; }

    /// <summary>
    /// Bounds DK_EditBoardGroup
    /// </summary>    
    IBoundProperty<IDK_EditBoardGroup> ClientOfficialBoardGroupB { get; set; }

    /// <summary>
    /// Bounds DK_EditAuditorsGroup
    /// </summary>    
    IBoundProperty<IDK_EditAuditorsGroup> ClientOfficialAuditorsGroupB { get; set; }

    /// <summary>
    /// Bounds DK_EditMiscellaneousGroup
    /// </summary>    
    IBoundProperty<IDK_EditMiscellaneousGroup> ClientOfficialMiscGroupB { get; set; }

    #endregion
  }
}
