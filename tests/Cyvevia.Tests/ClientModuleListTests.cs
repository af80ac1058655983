using System;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client list of 012: opening a client's detail tab from an id (ClientListVM through
    /// OpenClientTabFromIdTask), and the client-number information's suggestion of the next free
    /// number (ClientNrInformationVM).
    /// </summary>
    public class ClientModuleListTests
    {
        private static IOpenClientTabFromIdTask OpenTabTask(ISetupConfigurator configurator)
        {
            // The task is internal to the module; the module's container builds it the same way.
            Type type = typeof(IOpenClientTabFromIdTask).Assembly.GetType("Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.OpenClientTabFromIdTask", true);
            return (IOpenClientTabFromIdTask)Activator.CreateInstance(type, configurator);
        }

        private static Mock<IClientListUpperTabClientDetailsVM> DetailTab(int knownClientId)
        {
            var detail = new Mock<IClientListUpperTabClientDetailsVM>();
            detail.SetupProperty(x => x.Subject);
            detail.Setup(x => x.ShowAdminById(knownClientId)).Callback(() => detail.Object.Subject = new Person { Id = knownClientId, PersonTypeFk = 1, IsClient = true });
            return detail;
        }

        private static OperationResult Open(Mock<IClientListUpperTabGridVM> list, Mock<IClientListUpperTabClientDetailsVM> detail, int id)
        {
            var configurator = new Mock<ISetupConfigurator>();
            configurator.Setup(x => x.Resolve<IClientListUpperTabClientDetailsVM>()).Returns(detail.Object);
            configurator.Setup(x => x.Resolve<IClientListUpperTabGridVM>()).Returns(list.Object);
            configurator.Setup(x => x.Resolve<IOpenClientTabFromIdTask>()).Returns(OpenTabTask(configurator.Object));
            return new ClientListVM(configurator.Object).OpenClientDetailTab(id);
        }

        [Fact]
        public void OpeningAClientByIdLoadsANewTabAndOpensIt_AnUnknownIdOpensNothingAndIsReportedNotFound()
        {
            var list = new Mock<IClientListUpperTabGridVM>();
            var found = DetailTab(12);

            Assert.Equal(OperationResult.Success, Open(list, found, 12));
            found.VerifySet(x => x.ListVM = list.Object);
            found.Verify(x => x.Refresh(true), Times.Once);
            found.Verify(x => x.OpenAsTab(), Times.Once);

            var missing = DetailTab(12);
            Assert.Equal(OperationResult.ItemNotFoundInListOfLoadedItems, Open(list, missing, 99));
            missing.Verify(x => x.OpenAsTab(), Times.Never);
        }

        [Fact]
        public void TheSuggestedClientNumberFollowsTheLargestTrailingNumberInUseAndClosesTheDialog()
        {
            var container = new UnityContainer();
            var clients = new Mock<IClientDataFacade>();
            clients.Setup(x => x.GetClientsNumbers()).Returns(new[] { "AB-12", "7", null, "K12/045", "X" });
            container.RegisterInstance(clients.Object);
            container.RegisterInstance(new Mock<IRespiteDataFacade> { DefaultValue = DefaultValue.Mock }.Object);
            var client = new Person();
            var vm = new ClientNrInformationVM(new SetupConfigurator(container)) { Client = client };
            bool closed = false;
            vm.CloseRequest += (s, e) => closed = true;

            vm.SetClientIdCommand.Execute(null);

            Assert.Equal("46", client.ClientNumber);
            Assert.True(closed);
        }
    }
}
