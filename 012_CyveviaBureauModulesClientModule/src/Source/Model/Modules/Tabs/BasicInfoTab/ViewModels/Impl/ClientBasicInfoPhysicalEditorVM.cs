using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl
{
    /// <summary>
    /// Basic info editor of a private client: the shared basic data, custom fields and contact
    /// info, and its misc info (parent client).
    /// </summary>
    public class ClientBasicInfoPhysicalEditorVM : ClientBasicInfoEditorBaseVM
    {
        public ClientBasicInfoPhysicalEditorVM(ISetupConfigurator configurator)
            : base(configurator, configurator.Resolve<IBasicInfoViewModel>())
        {
            MiscInfoVM = configurator.Resolve<IMiscClientInfoPhysicalPersonViewModel>();

            // The misc view's parent-client button runs the basic info's select command.
            var misc = MiscInfoVM as MiscClientInfoPhysicalPersonViewModel;
            if (misc != null)
            {
                misc.SelectAParentClientCmd = BasicInfoVM.SelectAParentClientCmd;
            }
        }

        public IMiscClientInfoPhysicalPersonViewModel MiscInfoVM { get; private set; }

        protected override void OnClientChanged()
        {
            MiscInfoVM.Client = Client;
        }
    }
}
