/*
 * Seeds an active administrator, a client and one mail communication flagged as in conflict, then
 * builds a handler over a child container whose application services and attachment filing are
 * mocks. The mocks supply that administrator's id and a logged-in address. The test finds the mail
 * in the handler's conflict list and gives it the client. It clears the conflict flag and saves
 * under the sv-SE culture. Afterwards the mail has left the list, filing was requested with the
 * client, mail and administrator ids, and the stored row holds the client and is marked sent.
 */
using System;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.Outlook.Tasks;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.MailModule.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The mail-conflict handler (012's MailConflictHandlerVM) over the bureau database: received
    /// mails in conflict are listed for the active administrator and filed once given a client.
    /// The host's application services and the Outlook attachment filing are test doubles.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleMailConflictTests
    {
        [Fact]
        public void AMailGivenAClientIsFiledMarkedSentByItsSenderAndLeavesTheList()
        {
            var root = UnityForData.Mgr.GetDecoratedContainer();
            int adminId, clientId, mailId;
            using (var context = root.Resolve<IBureauDbContext>())
            {
                var admin = new Person { IsAdministrator = true, IsActiveAdministrator = true, FirstName = "Mail", LastName = "Admin" };
                var client = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FirstName = "Mail", LastName = "Client" };
                context.People.Add(admin);
                context.People.Add(client);
                // Saving here gives admin its database-assigned Id before the mail copies it into
                // AdministratorFk; without it the key would still be 0.
                context.SaveChanges();
                var mail = new Communication { CommunicationTypeFk = 2, AdministratorFk = admin.Id, Date = DateTime.Today, UpdatedDate = DateTime.Today, Conflict = 1 };
                // The address differs only in case from the mocked LoggedInUserEmailId, so the
                // IsSent assertion at the end depends on the two matching regardless of case.
                mail.CommunicationPerson.Add(new CommunicationPerson { EmailAddress = "Me@Bureau.example", EmailAddressTypeFk = 1 });
                context.Communications.Add(mail);
                context.SaveChanges();
                // Only the int ids leave the using block; the entities stay with the disposed
                // seeding context.
                adminId = admin.Id;
                clientId = client.Id;
                mailId = mail.Id;
            }

            // Gives the document manager a writable root folder for any document paths built
            // during the test.
            SystemManager.SetRootFolderPathForDocumentManager(Path.GetTempPath());
            // A child container keeps these registrations out of the shared root container used by
            // other tests.
            var container = root.CreateChildContainer();
            // The configurator wraps the same child container it is registered in, so the handler
            // and everything it resolves share these registrations.
            var configurator = new SetupConfigurator(container);
            var appServices = new Mock<IAppServices>();
            appServices.Setup(x => x.ActiveAdministratorId).Returns(adminId);
            appServices.Setup(x => x.LoggedInUserEmailId).Returns("me@bureau.example");
            // The mock has no setups, so its methods do nothing; it only records calls for the
            // Verify below.
            var filing = new Mock<ISaveMailItemInNjBureauDb>();
            container.RegisterInstance<ISetupConfigurator>(configurator);
            container.RegisterInstance(appServices.Object);
            container.RegisterInstance(filing.Object);
            container.RegisterType<IMailConflictItemVM, MailConflictItemVM>();
            container.RegisterType<IRemoveMailConflictFolderForCommunicationIdTask, RemoveMailConflictFolderForCommunicationIdTask>();

            // The current culture name is kept so the finally block can restore it even if the
            // save throws.
            var culture = ThreadCurrentCulturesHelper.CultureName;
            ThreadCurrentCulturesHelper.SetCultures("sv-SE");
            var handler = new MailConflictHandlerVM(configurator);
            // Other conflicts may already be in the shared database, so the item is picked by this
            // mail's id, and exactly one must match.
            var item = Assert.Single(handler.ConflictListB.Value, x => x.CommunicationObject.Id == mailId);
            item.CommunicationObject.PersonFk = clientId;
            item.CommunicationObject.Conflict = null;
            try
            {
                handler.SaveCommandExecute();
            }
            finally
            {
                ThreadCurrentCulturesHelper.SetCultures(culture);
            }

            Assert.DoesNotContain(handler.ConflictListB.Value, x => x.CommunicationObject.Id == mailId);
            // The handler's context instance is not visible to the test, so any context is
            // accepted; the three ids must match exactly.
            filing.Verify(x => x.SaveAttachmentsFromConflictFolderToMailAttachmentsFolder(It.IsAny<IBureauDbContext>(), clientId, mailId, adminId));
            // A fresh context reads the row as stored instead of a tracked copy.
            using (var context = root.Resolve<IBureauDbContext>())
            {
                var stored = context.Communications.Single(x => x.Id == mailId);
                Assert.Equal(clientId, stored.PersonFk);
                Assert.True(stored.IsSent);
            }
        }
    }
}
