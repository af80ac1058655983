using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Norwegian family relations, the same members as the Danish group.
  /// </summary>
  public interface INO_EditFamilyGroup : IClientOfficialGroupBase
  {
    #region Bounders
    /// <summary>
    /// Bounds a NO_ collection of official view models
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsHusbandAndWifeListB { get; set; }
    /// <summary>
    /// Bounds a NO_ collection of official view models for Cohabitators/Samboer
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsLivingTogetherListB { get; set; }
    /// <summary>
    /// Bounds a NO_ collection of official view models for Registered partners/Registrert partner 
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsOtherPairRelationListB { get; set; }
    /// <summary>
    /// Bounds a NO_ collection of official view models for Pair relations/Andre parforhold
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsOtherFamilyRelationListB { get; set; }
    #endregion
  }
}
