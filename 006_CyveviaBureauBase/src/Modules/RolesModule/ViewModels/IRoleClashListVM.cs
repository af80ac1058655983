/*
 * Describes a dialog view model that shows date clashes as an already ordered sequence and closes
 * through an OK command.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using System.Linq;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
  public interface IRoleClashListVM : IOkCommand, ICanRequestClose
  {
    IOrderedEnumerable<DateClashItemData> Clashes { get; set; }
  }
}
