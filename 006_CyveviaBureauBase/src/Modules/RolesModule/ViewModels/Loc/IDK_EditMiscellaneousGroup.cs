using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Danish contact, finance and adviser roles.
  /// </summary>
  public interface IDK_EditMiscellaneousGroup : IClientOfficialGroupBase
  {
    #region Bounders
    
    /// <summary>
    /// Bounds the Kontaktperson's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> KontaktpersonListVMB { get; set; }

    /// <summary>
    /// Bounds the Invoice Reference's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> InvoiceReferenceListVMB { get; set; }

    /// <summary>
    /// Bounds the Økonomichef's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OekonomichefListVMB { get; set; }
    /// <summary>
    /// Bounds the Regnskabschef's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> RegnskabschefListVMB { get; set; }

    /// <summary>
    /// Bounds the Andre's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> AndreListVMB { get; set; }

    /// <summary>
    /// Bounds the Lawyer's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> LawyerListVMB { get; set; }

    /// <summary>
    /// Bounds the Banker's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> BankerListVMB { get; set; }
    /// <summary>
    /// Bounds the Liquidator's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> LiquidatorListVMB { get; set; }
    #endregion
  }
}
