using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Danish family relations, each in its own list.
  /// </summary>
  public interface IDK_EditFamilyGroup : IClientOfficialGroupBase
  {
    #region Bounders
    /// <summary>
    /// Bounds a collection of official view models
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsHusbandAndWifeListB { get; set; }
    /// <summary>
    /// Bounds a collection of official view models for Cohabitators
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsLivingTogetherListB { get; set; }
    /// <summary>
    /// Bounds a collection of official view models for Registered partners 
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsOtherPairRelationListB { get; set; }
    /// <summary>
    /// Bounds a collection of official view models for Pair relations
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsOtherFamilyRelationListB { get; set; }
    #endregion
  }
}
