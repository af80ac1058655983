/*
 * Describes a roles tab's bindable state: an initialisation flag, a caption, the available period
 * filters and the one currently chosen.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  public interface IRolesTabBaseVM
  {
    IBoundProperty<bool> IsInitializedB { get; set; }
    IBoundCollection<PeriodFilterItem> PeriodFiltersB { get; set; }
    IBoundProperty<PeriodFilterItem> CurrentPeriodFilterB { get; set; }

    IBoundProperty<string> CaptionB { get; set; }
  }
}
