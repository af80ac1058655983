using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  /// <summary>
  /// Holds one display view model per official type for the person in Subject, filtered by the
  /// current period.
  /// </summary>
  public interface IOfficialInstancesBase
  {
    /// <summary>
    /// Loads the officials of Subject through Facade, so Facade and Subject must be set first.
    /// </summary>
    void GetOfficials();

    /// <summary>
    /// The period filter that limits which officials are loaded.
    /// </summary>
    PeriodFilterItem CurrentPeriodFilter { get; set; }

    IClientDataFacade Facade { get; set; }

    /// <summary>
    /// Sets all the official type edit view models up
    /// </summary>
    /// <param name="bReadOnly"></param>
    void SetUpInstances(bool bReadOnly);
    
    /// <summary>
    /// The person whose roles are shown.
    /// </summary>
    Person Subject { get; set; }
  }
}
