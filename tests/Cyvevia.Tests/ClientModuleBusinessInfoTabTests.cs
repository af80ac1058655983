/*
 * Checks the business info tab: it picks a juridical or a physical editor from the client's person
 * type, and it decides whether the assignment task command may run. That decision draws on the
 * logged-in user, the edit-my-clients right and the client facade's answer. Tab() builds each tab
 * in the data layer's decorated container, so the editors' lookups reach the bureau database. On
 * top of that it registers the field doubles, the client facade under the name the card uses, and
 * both editor classes. Each test sets up its doubles before calling Tab() and reads them
 * afterwards.
 */
using System.Windows.Input;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Authorization.Constants;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The business info tab of the client card chooses its editor by the client's person type and
    /// opens the client's assignment task dialog when the user may change the client; the editors'
    /// combo boxes read the bureau database.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleBusinessInfoTabTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so these doubles hold one
        /// test's setups, and those setups are seen by the tab that Tab() builds later.
        /// </summary>
        private readonly Mock<IAppServices> appServices = new Mock<IAppServices>();
        private readonly Mock<IClientDataFacade> clientFacade = new Mock<IClientDataFacade>();
        private readonly Mock<IClientFiscalYearCustomFieldViewModel> fiscalYearFields = new Mock<IClientFiscalYearCustomFieldViewModel>();
        private readonly Mock<IOpenClientAssignmentTaskDialog> assignmentDialog = new Mock<IOpenClientAssignmentTaskDialog>();
        /// <summary>
        /// Only the object is kept; the assignment dialog is verified to receive exactly this
        /// instance.
        /// </summary>
        private readonly IAdminDataFacade adminFacade = new Mock<IAdminDataFacade>().Object;

        private IClientBusinessInfoTabVM Tab()
        {
            if (WaitCursor.Instance == null)
                WaitCursor.Instance = new Mock<IProgressTrackerService>().Object;
            // The data layer's container supplies the database services the editors read; the
            // registrations below are added on top of it.
            var container = UnityForData.Mgr.GetDecoratedContainer();
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            var privateTask = new Mock<IGetPrivatePersonEnumTask>();
            privateTask.Setup(x => x.Do()).Returns(PersonTypeEnum.SE_PrivatePerson);
            container.RegisterInstance(privateTask.Object);
            container.RegisterInstance(appServices.Object);
            // The facade is registered under the name ClientDetailVM.ClientWorkspaceContext, the
            // same name ClientCardTabs uses for a real card. Unity keeps named and unnamed
            // registrations apart, so the name must match.
            container.RegisterInstance("ClientDetailVM.ClientWorkspaceContext", clientFacade.Object);
            container.RegisterInstance(adminFacade);
            // This lets the juridical test read back the client that the editor passes to the
            // fiscal year fields.
            fiscalYearFields.SetupProperty(x => x.Client);
            container.RegisterInstance(fiscalYearFields.Object);
            container.RegisterInstance(assignmentDialog.Object);
            container.RegisterType<IClientBusinessInfoJuridicalEditorVM, ClientBusinessInfoJuridicalEditorVM>();
            container.RegisterType<IClientBusinessInfoPhysicalEditorVM, ClientBusinessInfoPhysicalEditorVM>();
            var iface = typeof(IClientBusinessInfoTabVM);
            container.RegisterType(iface, iface.Assembly.GetType(iface.Namespace + ".Impl.ClientBusinessInfoTabVM", true));
            return container.Resolve<IClientBusinessInfoTabVM>();
        }

        [Fact]
        public void AnOwnCompanyClientGetsTheJuridicalEditorAndItsAssignmentTaskDialogOpensForIt()
        {
            // User 3 equals the client's AdministratorFk below, and the facade answers true for
            // client 5 with administrator 3. Together with AuthEditMyClients, this lets the
            // assignment command run.
            appServices.Setup(x => x.LoggedInUserId).Returns(3);
            appServices.Setup(x => x.CheckAuthorization(ConstantsForClient.AuthEditMyClients)).Returns(true);
            clientFacade.Setup(x => x.CheckIfClientExists(5, 3)).Returns(true);
            var tab = Tab();
            var client = new Person { Id = 5, AdministratorFk = 3, PersonTypeFk = (int)PersonTypeEnum.SE_JointStockCompany };

            ((InnerTabTabBaseVM)tab).Subject = client;

            var editor = Assert.IsType<ClientBusinessInfoJuridicalEditorVM>(tab.EditorVM);
            Assert.Same(client, editor.Client);
            Assert.True(editor.IsFiscalYearEnabled);
            Assert.Same(client, fiscalYearFields.Object.Client);
            // With no Times argument, Verify requires Init to have been called at least once.
            fiscalYearFields.Verify(x => x.Init());
            // The command runs with a null parameter; Do must then have received the same client
            // instance and the registered admin facade.
            tab.OpenAssignmentTaskCommand.Execute(null);
            assignmentDialog.Verify(x => x.Do(client, adminFacade));
        }

        [Fact]
        public void APrivateClientOfAnotherAdministratorGetsThePhysicalEditorAndNoAssignmentTaskWithoutTheRightToEditAllClients()
        {
            // There is no facade setup here, so the loose Moq double returns false from
            // CheckIfClientExists. AdministratorFk 4 differs from user 3, so the own-clients right
            // alone leaves the command disabled.
            appServices.Setup(x => x.LoggedInUserId).Returns(3);
            appServices.Setup(x => x.CheckAuthorization(ConstantsForClient.AuthEditMyClients)).Returns(true);
            var tab = Tab();
            // Lkf carries the municipality that the physical editor shows through LfkMunicipality.
            var client = new Person { Id = 6, AdministratorFk = 4, PersonTypeFk = (int)PersonTypeEnum.SE_PrivatePerson, Lkf = new Lkf { Code = "0180", Municipality = "Stockholm", Parish = "Adolf Fredrik" } };

            ((InnerTabTabBaseVM)tab).Subject = client;

            var editor = Assert.IsType<ClientBusinessInfoPhysicalEditorVM>(tab.EditorVM);
            Assert.Equal("Stockholm", editor.LfkMunicipality);
            // The editor's own authorization flag must agree with the tab's command: both refuse.
            Assert.False(editor.IsAuthorizedToChangeClientAssignmentTaskB.Value);
            Assert.False(tab.OpenAssignmentTaskCommand.CanExecute(null));
        }
    }
}
