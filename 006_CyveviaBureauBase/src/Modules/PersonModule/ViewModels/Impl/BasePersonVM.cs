/*
 * Holds one Person in a bound property and passes it to the contact info and custom fields child
 * view models. Whenever PersonB's After callback runs with a non-null person, both children are
 * pointed at it and its validation mode is set to member. A PersonB change notification follows in
 * every case.
 */
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.PersonModule.ViewModels.Impl
{
    public class BasePersonVM : NotificationObject, IBasePersonVM
    {
        protected BasePersonVM(ISetupConfigurator configurator)
        {
            PersonB = configurator.Create<Person>();
            PersonB.After += ign =>
            {
                AfterPersonBSet();
            };


            ContactInfoVMB = configurator.Create<IContactInfoViewModel>();
            ContactInfoVMB.Value = configurator.Resolve<IContactInfoViewModel>();

            CustomFieldsVMB = configurator.Create<ICustomFieldsViewModel>();
            CustomFieldsVMB.Value = configurator.Resolve<ICustomFieldsViewModel>();
        }

        private void AfterPersonBSet()
        {
            if (PersonB.Value != null)
            {
                ContactInfoVMB.Value.ContactInfoHolder = PersonB.Value;
                CustomFieldsVMB.Value.CustomFields = PersonB.Value.CustomFields;
                PersonB.Value.ValidateAs = PersonValidationStateEnum.Member;
            }

            // This is raised even when the person is null; in that case the children keep whatever
            // person they were given last.
            RaisePropertyChanged("PersonB");
        }


        /// <summary>
        /// Reads PersonB.Value directly, so a person must be set before IsValid is read.
        /// </summary>
        public bool IsValid => PersonB.Value.IsValid();
        public IBoundProperty<Person> PersonB { get; set; }
        public IBoundProperty<IContactInfoViewModel> ContactInfoVMB { get; set; }
        public IBoundProperty<ICustomFieldsViewModel> CustomFieldsVMB { get; set; }
    }
}
