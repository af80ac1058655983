using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Norwegian miscellaneous roles; it adds two roles the Danish group lacks and has no liquidator
  /// list.
  /// </summary>
  public interface INO_EditMiscellaneousGroup : IClientOfficialGroupBase
  {
    #region Bounders
    
    /// <summary>
    /// Bounds the Kontaktperson's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsContactPersonListVMB { get; set; }

    /// <summary>
    /// Bounds the Referanse-for-faktura's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsInvoiceReferenceListVMB { get; set; }

    /// <summary>
    /// Bounds the Økonomisjef's OfficialsOkonomisjefListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsOkonomisjefListVMB { get; set; }
    /// <summary>
    /// Bounds the Regnskapssjef's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsRegnskapssjefListVMB { get; set; }

    /// <summary>
    /// Bounds the Regnskapsfører's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsRegnskapsforerListVMB { get; set; }

    /// <summary>
    /// Bounds the Forretningsfører's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsForretningsforerListVMB { get; set; }

    /// <summary>
    /// Bounds the Andre's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsAndreListVMB { get; set; }

    /// <summary>
    /// Bounds the Advokat's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsLawyerListVMB { get; set; }

    /// <summary>
    /// Bounds the Bank's ListVM
    /// </summary>
    IBoundProperty<IOfficialListVM> OfficialsBankerListVMB { get; set; }
    #endregion
  }
}
