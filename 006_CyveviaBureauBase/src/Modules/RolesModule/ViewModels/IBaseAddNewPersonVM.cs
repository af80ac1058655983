/*
 * Add-person contract with a bound person and person view model, an OK check, a save step, and a
 * settable PreExistingToUseInstead person.
 */
using Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels
{
    public interface IBaseAddNewPersonVM
    {
        IBoundProperty<Person> PersonB { get; set; }
        IBoundProperty<IBasePersonVM> PersonVMB { get; set; }

        Person PreExistingToUseInstead { get; set; }


        bool IsOkAllowed();
        void SavePerson();
    }
}
