using System.Windows;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl
{
    /// <summary>
    /// What the basic info editors of a company client and of a private client share: the basic
    /// data, the custom fields and the contact info, each handed the client when one is set.
    /// </summary>
    public abstract class ClientBasicInfoEditorBaseVM : ViewModelBase
    {
        private Person client;

        protected ClientBasicInfoEditorBaseVM(ISetupConfigurator configurator, IBasicInfoViewModel basicInfoVM)
        {
            BasicInfoVM = basicInfoVM;
            CustomFieldsVM = configurator.Resolve<ICustomFieldsViewModel>();
            ContactInfoVM = configurator.Resolve<IContactInfoViewModel>();
        }

        public IBasicInfoViewModel BasicInfoVM { get; private set; }

        public ICustomFieldsViewModel CustomFieldsVM { get; private set; }

        public IContactInfoViewModel ContactInfoVM { get; private set; }

        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                BasicInfoVM.Client = value;
                CustomFieldsVM.CustomFields = value == null ? null : value.CustomFields;
                OnClientChanged();
                ContactInfoVM.ContactInfoHolder = value;
                ContactInfoVM.EmailInvoiceVisibileB.Value = GetEmailInvoiceVisibility();
                RaisePropertyChanged("Client");
            }
        }

        /// <summary>
        /// Hands the client to what an editor has beyond the shared parts.
        /// </summary>
        protected virtual void OnClientChanged()
        {
        }

        /// <summary>
        /// The invoice e-mail belongs to time-tracked clients: the group change clears it when time
        /// tracking is turned off.
        /// </summary>
        private Visibility GetEmailInvoiceVisibility()
        {
            return client != null && client.IsTimeTracked ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
