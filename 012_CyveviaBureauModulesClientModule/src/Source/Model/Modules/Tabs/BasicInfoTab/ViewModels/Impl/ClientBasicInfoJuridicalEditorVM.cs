using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl
{
    /// <summary>
    /// Basic info editor of a company client: its company basic data, its custom fields and its
    /// contact info.
    /// </summary>
    public class ClientBasicInfoJuridicalEditorVM : ClientBasicInfoEditorBaseVM
    {
        public ClientBasicInfoJuridicalEditorVM(ISetupConfigurator configurator)
            : base(configurator, configurator.Resolve<IBasicInfoJuridicalPersonViewModel>())
        {
        }
    }
}
