/*
 * Edit-person contract with save and close commands, a bound person view model, a bound invalid-id
 * flag and an optional person id.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels
{
    public interface IEditPersonVM
    {
        ICommand SaveCmd { get; set; }
        
        ICommand CloseCmd { get; set; }
        IBoundProperty<IPersonVM> PersonVMB { get; set; }

        IBoundProperty<bool> InvalidPersonIdSet { get; set; }

        int? PersonId { get; set; }
    }
}
