/*
 * Builds the basic info tab view model by hand in a bare Unity container, with Moq doubles for
 * every collaborator it hands the client to, and checks which editor the tab exposes as the
 * client's person type changes. The concrete tab class is looked up by reflection under the
 * interface's Impl namespace and registered against the interface, so the container injects the
 * doubles into it. Setting Subject is what starts the hand-over. The test then changes
 * PersonTypeFk on the same Person and reads EditorVM again, expecting the physical editor with
 * that client reaching each double.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Modules.ContactInfoModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.CustomFieldsModule.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BasicInfoTab.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The basic info tab of the client card chooses its editor by the client's person type; both
    /// editors hand the client to their basic data, custom fields and contact info.
    /// </summary>
    public class ClientModuleBasicInfoTabTests
    {
        [Fact]
        public void ACompanyClientGetsTheJuridicalEditorWithItsContactInfoAndBecomingPrivateGetsThePhysicalEditorHoldingIt()
        {
            // WaitCursor.Instance is a static shared by all tests; it is set only while still
            // null, so an instance set by another test is kept.
            if (WaitCursor.Instance == null)
                WaitCursor.Instance = new Mock<IProgressTrackerService>().Object;
            var container = new UnityContainer();
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            // Both cases of the test rest on this answer: the Aktieselskab type yields the
            // juridical editor, and DK_Privatperson yields the physical one.
            var privateTask = new Mock<IGetPrivatePersonEnumTask>();
            privateTask.Setup(x => x.Do()).Returns(PersonTypeEnum.DK_Privatperson);
            container.RegisterInstance(privateTask.Object);
            var editor = new Mock<IBasicInfoJuridicalPersonViewModel>();
            // SetupProperty makes the double keep whatever is assigned to Client, so the asserts
            // can read back what the tab handed over.
            editor.SetupProperty(x => x.Client);
            container.RegisterInstance(editor.Object);
            var basicInfo = new Mock<IBasicInfoViewModel>();
            basicInfo.SetupProperty(x => x.Client);
            container.RegisterInstance(basicInfo.Object);
            var customFields = new Mock<ICustomFieldsViewModel>();
            customFields.SetupProperty(x => x.CustomFields);
            container.RegisterInstance(customFields.Object);
            var misc = new Mock<IMiscClientInfoPhysicalPersonViewModel>();
            misc.SetupProperty(x => x.Client);
            container.RegisterInstance(misc.Object);
            // DefaultValue.Mock makes members not set up on the contact-info double return further
            // mocks rather than null.
            var contactInfo = new Mock<IContactInfoViewModel> { DefaultValue = DefaultValue.Mock };
            contactInfo.SetupProperty(x => x.ContactInfoHolder);
            container.RegisterInstance(contactInfo.Object);
            var iface = typeof(IClientBasicInfoTabVM);
            // Passing true to GetType makes a missing Impl class throw here rather than surfacing
            // later at Resolve.
            container.RegisterType(iface, iface.Assembly.GetType(iface.Namespace + ".Impl.ClientBasicInfoTabVM", true));
            var tab = container.Resolve<IClientBasicInfoTabVM>();

            var client = new Person { PersonTypeFk = (int)PersonTypeEnum.DK_Aktieselskab };
            ((InnerTabTabBaseVM)tab).Subject = client;
            var juridical = Assert.IsType<ClientBasicInfoJuridicalEditorVM>(tab.EditorVM);
            Assert.Same(editor.Object, juridical.BasicInfoVM);
            Assert.Same(client, editor.Object.Client);
            Assert.Same(client.CustomFields, customFields.Object.CustomFields);
            Assert.Same(client, contactInfo.Object.ContactInfoHolder);

            // Subject is not assigned again: only the type on the same object changes, and
            // EditorVM must now be the physical editor, with every double holding the same client.
            client.PersonTypeFk = (int)PersonTypeEnum.DK_Privatperson;
            var physical = Assert.IsType<ClientBasicInfoPhysicalEditorVM>(tab.EditorVM);
            Assert.Same(client, physical.Client);
            Assert.Same(client, basicInfo.Object.Client);
            Assert.Same(client.CustomFields, customFields.Object.CustomFields);
            Assert.Same(client, misc.Object.Client);
            Assert.Same(client, contactInfo.Object.ContactInfoHolder);
        }
    }
}
