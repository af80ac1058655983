using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc
{
  /// <summary>
  /// Bounders on the Danish Official types
  /// </summary>
  public interface IDK_OfficialInstances
  {
    #region Bounded DK Official types

    /// <summary>
    /// Bounds the Bestyrelsesformand's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> BestyrelsesformandB { get; set; }

    /// <summary>
    /// Bounds the Bestyrelsesnæstformand's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> BestyrelsesnaestformandB { get; set; }

    /// <summary>
    /// Bounds the Bestyrelsesmedlem's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> BestyrelsesmedlemB { get; set; }

    /// <summary>
    /// Bounds the DagligLederAdministrerendeDirektoer 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> DagligLederAdministrerendeDirektoerB { get; set; }

    /// <summary>
    /// Bounds the Viseadministrerendedirektør 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> ViseadministrerendeDirektoerB { get; set; }

    /// <summary>
    /// Bounds the Kontaktperson 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> KontaktpersonB { get; set; }

    /// <summary>
    /// Bounds the Økonomichef 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> OekonomichefB { get; set; }

    /// <summary>
    /// Bounds the Regnskabschef 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> RegnskabschefB { get; set; }

    /// <summary>
    /// Bounds the Direktør 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> DirektoerB { get; set; }

    /// <summary>
    /// Bounds the Aktionær 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> AktionaerB { get; set; }

    /// <summary>
    /// Bounds the Revisor 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> RevisorB { get; set; }

    /// <summary>
    /// Bounds the Medrevisor 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> MedrevisorB { get; set; }

    /// <summary>
    /// Bounds the Udførende revisor 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> UdfoerendeRevisorB { get; set; }

    /// <summary>
    /// Bounds the Andre 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> AndreB { get; set; }

    /// <summary>
    /// Bounds the Lawyer 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> LawyerB { get; set; }

    /// <summary>
    /// Bounds the Banker 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> BankerB { get; set; }

    /// <summary>
    /// Bounds the Moderselskab 's instance of the edit VM
    /// </summary>
    IBoundProperty<IOfficialTypeDisplayVM> OfficialsDaughterCompanyB { get; set; }

    #endregion
  }
}
