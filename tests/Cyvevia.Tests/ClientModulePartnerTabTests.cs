/*
 * Tests the client card's partner tab and its add-partner dialog, which share one card facade.
 * xUnit builds a new instance per test, so each test gets its own child container and facade. The
 * constructor registers that facade under the name the card uses. The helpers seed people, resolve
 * the tab by reflection and read its list through its Refresh method and ClientPartnerMembers
 * property. One test checks that a partner with no member is linked through a pair pointing at the
 * partner itself. The other checks the dialog's gating, that changing partner clears the member,
 * and that an existing pair is reused.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Data.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.PartnerTab.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The partner tab of the client card and its add dialog over the bureau database (SQL Server
    /// stand-in): the dialog binds the client to a partner, or to one of its members, on the card's
    /// facade; the tab lists the card's links and the card's save stores them.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModulePartnerTabTests
    {
        private readonly IUnityContainer container;
        private readonly IClientDataFacade cardFacade;

        public ClientModulePartnerTabTests()
        {
            // WaitCursor.Instance is static, so a mock is set only when no earlier test has set
            // one.
            if (WaitCursor.Instance == null)
                WaitCursor.Instance = new Mock<IProgressTrackerService>().Object;
            container = UnityForData.Mgr.GetDecoratedContainer().CreateChildContainer();
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            // The facade gets its own context and holds the dialog's links until Save is called.
            cardFacade = new ClientDataFacade(container, container.Resolve<IBureauDbContext>());
            // Resolving IClientDataFacade by this name returns this same instance, which is why
            // the tab lists the dialog's link before anything is saved.
            container.RegisterInstance("ClientDetailVM.ClientWorkspaceContext", cardFacade);
            container.RegisterType<IAddNewClientPartnerMemberDialogVM, AddNewClientPartnerMemberDialogVM>();
        }

        /// <summary>
        /// Saves at once so the person's Id is assigned before callers use it.
        /// </summary>
        private static Person Add(IBureauDbContext context, Person person)
        {
            context.People.Add(person);
            context.SaveChanges();
            return person;
        }

        private static Person NewClient(IBureauDbContext context)
        {
            return Add(context, new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FiscalYearTypeFk = 1, FirstName = "Partner", LastName = "Client" });
        }

        private IClientPartnerMemberTabVM Tab(Person client)
        {
            var iface = typeof(IClientPartnerMemberTabVM);
            // The implementation type is looked up by name in the interface's assembly; passing
            // true makes GetType throw if it is absent. Registering again on each call replaces
            // the mapping.
            container.RegisterType(iface, iface.Assembly.GetType(iface.Namespace + ".Impl.ClientPartnerMemberTabVM", true));
            var tab = container.Resolve<IClientPartnerMemberTabVM>();
            ((InnerTabTabBaseVM)tab).Subject = client;
            return tab;
        }

        private static List<ClientPartnerMember> Listed(IClientPartnerMemberTabVM tab)
        {
            // The tab reloads through its public parameterless Refresh. The list is then copied,
            // so later changes to the tab do not alter the returned result.
            tab.GetType().GetMethod("Refresh").Invoke(tab, null);
            return ((IEnumerable<ClientPartnerMember>)tab.GetType().GetProperty("ClientPartnerMembers").GetValue(tab)).ToList();
        }

        [Fact]
        public void OkWithAChosenPartnerBindsTheClientToThePartnersOwnRowSoTheTabListsItAndTheCardsSaveStoresIt()
        {
            // Eight hex digits of a new GUID make the company names unique in the shared database.
            var name = "Cpm" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Person client, partner;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                client = NewClient(context);
                partner = Add(context, new Person { IsPartner = true, IsActivePartner = true, CompanyName = "Firm " + name });
            }
            var tab = Tab(client);
            Assert.Empty(Listed(tab));

            var dialog = container.Resolve<IAddNewClientPartnerMemberDialogVM>();
            // Init ties the dialog to the card facade and this client, so OK adds the link to the
            // facade rather than to the database.
            dialog.Init(cardFacade, client.Id);
            dialog.PartnerB.Value = partner;
            dialog.OkCommand.Execute(null);

            Assert.True(dialog.OkClicked);
            var listed = Assert.Single(Listed(tab));
            // With no member chosen, the link's pair has the partner's own id as both PartnerFk
            // and MemberFk.
            Assert.Equal(partner.Id, listed.PartnerMember.PartnerFk);
            Assert.Equal(partner.Id, listed.PartnerMember.MemberFk);

            // Only now are the facade's pending links written, so the check below reads them from
            // the database.
            cardFacade.Save();
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // The cast to DbContext gives the generic Set, and Include loads PartnerMember so
                // its keys can be read after the query.
                var stored = Assert.Single(((DbContext)context).Set<ClientPartnerMember>().Include("PartnerMember").Where(x => x.ClientFk == client.Id).ToList());
                Assert.Equal(partner.Id, stored.PartnerMember.PartnerFk);
                Assert.Equal(partner.Id, stored.PartnerMember.MemberFk);
            }
        }

        /// <summary>
        /// OK and the member search wait for a partner; the member search looks among the chosen
        /// partner's members and a member chosen under another partner is dropped; a partner and
        /// member pair that is already stored is reused for the client's link.
        /// </summary>
        [Fact]
        public void OkAndTheMemberSearchWaitForAPartnerAChangedPartnerDropsTheMemberAndAStoredPairIsReused()
        {
            var name = "Cpm" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Person client, firstPartner, partner, member;
            int storedPairId;
            using (var context = container.Resolve<IBureauDbContext>())
            {
                client = NewClient(context);
                firstPartner = Add(context, new Person { IsPartner = true, IsActivePartner = true, CompanyName = "First " + name });
                partner = Add(context, new Person { IsPartner = true, IsActivePartner = true, CompanyName = "Firm " + name });
                // The member is stored in a pair with the second partner only, and its id is kept
                // to check that the link reuses it.
                member = Add(context, new Person { IsAdministrator = true, FirstName = "Carl", LastName = name });
                var pair = new PartnerMember { PartnerFk = partner.Id, MemberFk = member.Id };
                context.PartnerMembers.Add(pair);
                context.SaveChanges();
                storedPairId = pair.Id;
            }
            var dialog = container.Resolve<IAddNewClientPartnerMemberDialogVM>();
            // The concrete type is needed to read IsEnableMemberSearchControlB.
            var vm = (AddNewClientPartnerMemberDialogVM)dialog;
            dialog.Init(cardFacade, client.Id);

            // With no partner chosen, OK is disabled, the member search is off and there is no
            // parent partner to search under.
            Assert.False(dialog.OkCommand.CanExecute(null));
            Assert.False(vm.IsEnableMemberSearchControlB.Value);
            Assert.Null(dialog.ParentPartnerIdB.Value);

            // A member is chosen under the first partner, then the partner changes, which must
            // clear that member.
            dialog.PartnerB.Value = firstPartner;
            dialog.MemberB.Value = member;
            dialog.PartnerB.Value = partner;

            Assert.True(dialog.OkCommand.CanExecute(null));
            Assert.True(vm.IsEnableMemberSearchControlB.Value);
            // ParentPartnerIdB follows the chosen partner and scopes the member search to that
            // partner's members.
            Assert.Equal(partner.Id, dialog.ParentPartnerIdB.Value);
            Assert.Null(dialog.MemberB.Value);

            dialog.MemberB.Value = member;
            dialog.OkCommand.Execute(null);
            cardFacade.Save();

            using (var context = container.Resolve<IBureauDbContext>())
            {
                var stored = Assert.Single(((DbContext)context).Set<ClientPartnerMember>().Where(x => x.ClientFk == client.Id).ToList());
                // The link points at the pair stored during seeding, and the partner still has
                // exactly one pair, so OK added no duplicate.
                Assert.Equal(storedPairId, stored.PartnerMemberFk);
                Assert.Single(context.PartnerMembers.Where(x => x.PartnerFk == partner.Id).ToList());
            }
        }
    }
}
