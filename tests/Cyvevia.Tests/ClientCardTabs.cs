using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Setup;
using Cyvevia.Bureau.Modules.DigitalSignatureModule.Setup;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Setup;
using Microsoft.Practices.Unity;
using Moq;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's tabs as the program builds them: the root's setups (data, bureau base,
    /// document manager, digital signature) with the shell's services, the client module's child
    /// container (as ClientModuleServicesBase makes it) and the card's own container holding its
    /// workspace facade; the tab gets the client as the card hands it over.
    /// </summary>
    internal sealed class ClientCardTabs
    {
        public readonly Mock<IAppServices> AppServices = new Mock<IAppServices>();
        public readonly IUnityContainer Module;
        public readonly int AdminId;

        public ClientCardTabs()
        {
            ThreadCurrentCulturesHelper.SetCultures("da-DK");
            BureauDbContext.CultureName = "da-DK";
            if (WaitCursor.Instance == null)
                WaitCursor.Instance = new Mock<IProgressTrackerService>().Object;
            var root = UnityForData.Mgr.GetDecoratedContainer().CreateChildContainer();
            UnityForBureauBase.Mgr.Decorate(root);
            UnityForDocumentManager.Mgr.Decorate(root);
            UnityForDigitalSignature.Mgr.Decorate(root);
            AdminId = root.Resolve<IAdminDbFacade>().GetFirstSystemAdministrator().Id;
            AppServices.Setup(x => x.ActiveAdministratorId).Returns(AdminId);
            AppServices.Setup(x => x.LoggedInUserId).Returns(AdminId);
            root.RegisterInstance(AppServices.Object);
            Module = UnityForClient.Mgr.Decorate(root.CreateChildContainer());
        }

        public IUnityContainer Card { get; private set; }

        public IClientDataFacade Facade { get; private set; }

        /// <summary>
        /// The tab of a card showing the client, read through the card's facade.
        /// </summary>
        public T Tab<T>(Person client)
        {
            Card = Module.CreateChildContainer();
            Facade = Card.Resolve<IClientDataFacade>();
            Card.RegisterInstance("ClientDetailVM.ClientWorkspaceContext", Facade);
            var tab = Card.Resolve<T>();
            ((InnerTabTabBaseVM)(object)tab).Subject = Facade.GetClientWithCustomFields(client.Id);
            return tab;
        }

        public Person NewClient(string name, int personType = 1)
        {
            using (var context = Module.Resolve<IBureauDbContext>())
            {
                var client = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = personType, FiscalYearTypeFk = 1, CompanyName = name, AdministratorFk = AdminId };
                context.People.Add(client);
                context.SaveChanges();
                return client;
            }
        }
    }
}
