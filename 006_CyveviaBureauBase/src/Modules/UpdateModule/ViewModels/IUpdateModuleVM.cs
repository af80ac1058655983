/*
 * Update module view model that exposes a bound BureauVersion and a settable command that starts
 * the update.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels
{
    public interface IUpdateModuleVM
    {
        IBoundProperty<BureauVersion> BureauVersionB { get; set; }
        
        ICommand StartUpdateCommand { get; set; }
    }
}
