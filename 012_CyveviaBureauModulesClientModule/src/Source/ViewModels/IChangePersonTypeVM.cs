/*
 * Declares an OK/cancel dialog that changes a client's person type. It generates a flow document,
 * and Init sets the bound client.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IChangePersonTypeVM : IFlowDocumentGenerator, IOkCancelCommands
    {
        IBoundProperty<Person> ClientB { get; set; }
        void Init(Person client);
        bool OkClicked { get; set; }
    }
}
