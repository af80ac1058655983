/*
 * Partner view model contract exposing a read-only IsValid, the bound partner person and its bound
 * contact-info view model.
 */
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PartnerModule.ViewModels
{
    public interface IPartnerVM
    {
        bool IsValid { get; }
        IBoundProperty<Person> PartnerB { get; set; }
        IBoundProperty<IContactInfoViewModel> ContactInfoVMB { get; set; }
    }
}
