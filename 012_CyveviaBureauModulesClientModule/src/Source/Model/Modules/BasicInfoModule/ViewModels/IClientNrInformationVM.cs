/*
 * Contract for a view model that can request its own close, holding BureauInformation, a client
 * Person and a command that sets the client id.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels
{
    public interface IClientNrInformationVM : ICanRequestClose
    {
        BureauInformation BureauInformation { get; set; }

        Person Client { get; set; }

        System.Windows.Input.ICommand SetClientIdCommand { get; set; }
    }
}
