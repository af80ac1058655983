/*
 * Person view model contract with a read-only IsValid, the bound person, and bound contact-info
 * and custom-fields view models; it has the same shape as IPartnerVM plus custom fields.
 */
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels
{
    public interface IBasePersonVM
    {
        bool IsValid { get; }
        IBoundProperty<Person> PersonB { get; set; }
        IBoundProperty<IContactInfoViewModel> ContactInfoVMB { get; set; }
        IBoundProperty<ICustomFieldsViewModel> CustomFieldsVMB { get; set; }

    }
}
