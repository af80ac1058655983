/*
 * Contract for a dialog view model that combines OK/Cancel commands and close requests with a
 * settable list of integer client ids.
 */
using System.Collections.Generic;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Base.Modules.ClientModule.ViewModels
{
    public interface IPrintMaterialsVM : global::Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault.IOkCancelCommands, ICanRequestClose
    {
        List<int> ClientIds { get; set; }
    }
}
