using System.Windows;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl
{
    /// <summary>
    /// Basic info editor of a private client: its basic data, its custom fields and its misc info
    /// (parent client), each handed the client when one is set.
    /// </summary>
    public class ClientBasicInfoPhysicalEditorVM : ViewModelBase
    {
        private Person client;

        public ClientBasicInfoPhysicalEditorVM(ISetupConfigurator configurator)
        {
            BasicInfoVM = configurator.Resolve<IBasicInfoViewModel>();
            CustomFieldsVM = configurator.Resolve<ICustomFieldsViewModel>();
            MiscInfoVM = configurator.Resolve<IMiscClientInfoPhysicalPersonViewModel>();
            ContactInfoVM = configurator.Resolve<IContactInfoViewModel>();

            // The misc view's parent-client button runs the basic info's select command.
            var misc = MiscInfoVM as MiscClientInfoPhysicalPersonViewModel;
            if (misc != null)
            {
                misc.SelectAParentClientCmd = BasicInfoVM.SelectAParentClientCmd;
            }
        }

        public IBasicInfoViewModel BasicInfoVM { get; private set; }

        public ICustomFieldsViewModel CustomFieldsVM { get; private set; }

        public IMiscClientInfoPhysicalPersonViewModel MiscInfoVM { get; private set; }

        public IContactInfoViewModel ContactInfoVM { get; private set; }

        public Person Client
        {
            get { return client; }
            set
            {
                client = value;
                BasicInfoVM.Client = value;
                CustomFieldsVM.CustomFields = value == null ? null : value.CustomFields;
                MiscInfoVM.Client = value;
                ContactInfoVM.ContactInfoHolder = value;
                ContactInfoVM.EmailInvoiceVisibileB.Value = GetEmailInvoiceVisibility();
                RaisePropertyChanged("Client");
            }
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
