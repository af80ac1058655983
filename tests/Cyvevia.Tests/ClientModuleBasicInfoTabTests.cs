using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The basic info tab of the client card chooses its editor by the client's person type.
    /// </summary>
    public class ClientModuleBasicInfoTabTests
    {
        [Fact]
        public void ACompanyClientGetsTheJuridicalEditorHoldingItAndBecomingPrivateDropsIt()
        {
            if (WaitCursor.Instance == null)
                WaitCursor.Instance = new Mock<IProgressTrackerService>().Object;
            var container = new UnityContainer();
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            var privateTask = new Mock<IGetPrivatePersonEnumTask>();
            privateTask.Setup(x => x.Do()).Returns(PersonTypeEnum.DK_Privatperson);
            container.RegisterInstance(privateTask.Object);
            var editor = new Mock<IBasicInfoJuridicalPersonViewModel>();
            editor.SetupProperty(x => x.Client);
            container.RegisterInstance(editor.Object);
            var iface = typeof(IClientBasicInfoTabVM);
            container.RegisterType(iface, iface.Assembly.GetType(iface.Namespace + ".Impl.ClientBasicInfoTabVM", true));
            var tab = container.Resolve<IClientBasicInfoTabVM>();

            var client = new Person { PersonTypeFk = (int)PersonTypeEnum.DK_Aktieselskab };
            ((InnerTabTabBaseVM)tab).Subject = client;
            Assert.Same(editor.Object, tab.EditorVM);
            Assert.Same(client, editor.Object.Client);

            client.PersonTypeFk = (int)PersonTypeEnum.DK_Privatperson;
            Assert.Null(tab.EditorVM);
        }
    }
}
