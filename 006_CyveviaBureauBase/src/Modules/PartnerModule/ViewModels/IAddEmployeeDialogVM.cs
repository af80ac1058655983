/*
 * Closable OK/Cancel dialog contract for adding an employee to a partner. Init receives a partner
 * data facade and the partner, and the employee is bound through EmployeeB. OkClicked and
 * AddressInheritanceNeeded are plain settable flags.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels
{
    public interface IAddEmployeeDialogVM : IOkCancelCommands, ICanRequestClose
    {
        bool OkClicked { get; set; }

        IBoundProperty<Person> EmployeeB { get; set; }


        bool AddressInheritanceNeeded { get; set; }

        void Init(IPartnerDataFacade partnerDataFacade, Person partner);
    }
}
