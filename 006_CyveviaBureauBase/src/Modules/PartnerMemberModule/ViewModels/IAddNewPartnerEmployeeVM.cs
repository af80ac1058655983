/*
 * Contract for adding a partner with an employee: bound persons and their own view models, an OK
 * check, and separate partner and employee saves. It also covers adding an employee to an existing
 * partner and carries an IsNewPartner flag.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PartnerMemberModule.ViewModels
{
    public interface IAddNewPartnerEmployeeVM
    {
        IBoundProperty<Person> PartnerB { get; set; }
        IBoundProperty<Person> EmployeeB { get; set; }

        IBoundProperty<PartnerModule.ViewModels.IPartnerVM> PartnerVMB { get; set; }
        IBoundProperty<EmployeeModule.ViewModels.IEmployeeVM> EmployeeVMB { get; set; }

        bool IsOkAllowed();
        void SavePartner();
        void SaveEmployee();
        void AddNewEmployeeToExistingPartner(Person partner);
        bool IsNewPartner { get; set; }
    }
}
