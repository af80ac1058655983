/*
 * View-model contract for an employee: a bound person, a bound contact-info view model and a
 * read-only validity flag.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.EmployeeModule.ViewModels
{
    public interface IEmployeeVM
    {
        bool IsValid { get; }

        IBoundProperty<Person> EmployeeB { get; set; }
        IBoundProperty<IContactInfoViewModel> ContactInfoVMB { get; set; }
    }
}
