/*
 * Drives the client card's officials tab for Danish and Norwegian companies through the
 * ClientCardTabs helper, which creates clients, resolves tabs from its Module container and saves
 * through its Facade. Each test first writes its people and ClientOfficial rows through a context
 * of its own and saves them. The Danish tests then resolve the official editor and register that
 * very instance before opening the tab, so the test can drive and inspect the editor the tab uses.
 * The Norwegian test skips the tab and wires NO_OfficialInstances by hand under Norwegian
 * cultures, which it restores in a finally block.
 */
using System;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Contexts.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.OfficialsTab.ViewModels.Impl;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The client card's officials tab of a Danish company over the bureau database (SQL Server
    /// stand-in): the overview of its roles per group and a role added in the country's official
    /// editor. The editor's window does not load under Mono; the tab's job stops there and the test
    /// does the user's part on the editor's view model.
    /// </summary>
    [Collection("BureauDb")]
    public class ClientModuleOfficialsTabTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own card helper.
        /// </summary>
        private readonly ClientCardTabs card = new ClientCardTabs();

        [Fact]
        public void ABoardMemberAddedInTheCountrysEditorIsStoredAndShownInTheOverviewsBoard()
        {
            // Six hex characters of a fresh Guid make the company name differ from run to run and
            // from other tests' clients in the same database.
            var client = card.NewClient("Bestyrelse A/S " + Guid.NewGuid().ToString("N").Substring(0, 6), (int)PersonTypeEnum.DK_Aktieselskab);
            // Declared outside the using block so the member's database-assigned Id stays at hand
            // after the context is disposed.
            Person member;
            using (var context = card.Module.Resolve<IBureauDbContext>())
            {
                member = new Person { PersonTypeFk = (int)PersonTypeEnum.DK_Privatperson, FirstName = "Bente", LastName = "Bestyrelse" };
                context.People.Add(member);
                context.SaveChanges();
            }
            // Registering the resolved editor as an instance makes later resolutions from
            // card.Module return this same object; it has to happen before the tab is created.
            var editor = card.Module.Resolve<IClientOfficialEditorVM>();
            card.Module.RegisterInstance(editor);
            var tab = (ClientOfficialsTabVM)card.Tab<IClientOfficialsTabVM>(client);
            // A DK person type must give the tab the Danish set of official instances.
            Assert.IsType<DK_OfficialInstances>(tab.RolesTabBaseVM.OfficialInstancesBase);
            // Single fails if the board group shows the board member type none or several times,
            // so this also checks that there is exactly one such entry.
            var board = tab.RolesTabBaseVM.DisplayBoardOfDirectorsView.Single(x => x.OfficialTypeObjectB.Value.Id == (int)OfficialTypeEnum.DK_Bestyrelsesmedlem);
            Assert.Empty(board.ClientOfficialsB.Value);

            // Choosing the person on the tab prepares the editor for them.
            Assert.NotNull(Record.Exception(() => tab.RolesTableVM.OfficialPersonSelected = member));
            // Although the setter above throws, the editor already carries the chosen member by
            // then, as this checks.
            Assert.Equal(member.Id, editor.ChildClientOfficialB.Value.Id);
            // Reaches through the concrete editor and its groups to the one list for the board
            // member type; a cast or Single fails if the editor is built differently.
            var list = ((OfficialEditorBase)((ClientOfficialEditorVM)editor).OfficialEditorBase).Groups
                .SelectMany(x => ((OfficialGroupBase)x).OfficialLists)
                .Single(x => x.OfficialTypeB.Value == OfficialTypeEnum.DK_Bestyrelsesmedlem);
            Assert.True(list.IsVisibleB.Value);
            // Executed with a null parameter, as a button bound without one would.
            list.AddOfficial.Execute(null);
            editor.SaveCommand.Execute(null);

            // OK only confirms the editor; the storing comes from the two calls that follow.
            Assert.True(editor.OkClicked);
            // What the tab does after OK.
            editor.SaveClientOfficial();
            // The check reads through a fresh context, so it sees what reached the database and
            // not entities cached in the card's context.
            card.Facade.Save();
            using (var context = card.Module.Resolve<IBureauDbContext>())
            {
                // Single also proves that the save wrote exactly one official row for the new
                // client.
                var stored = context.ClientOfficials.Single(x => x.OfficialParentFk == client.Id);
                Assert.Equal(member.Id, stored.OfficialFk);
                Assert.Equal((int)OfficialTypeEnum.DK_Bestyrelsesmedlem, stored.OfficialTypeFk);
                Assert.True(stored.IsSelected);
            }

            // After AfterSave the board entry is looked up again in the view instead of reusing
            // the object fetched before the save.
            tab.AfterSave();
            board = tab.RolesTabBaseVM.DisplayBoardOfDirectorsView.Single(x => x.OfficialTypeObjectB.Value.Id == (int)OfficialTypeEnum.DK_Bestyrelsesmedlem);
            Assert.Equal(member.Id, board.ClientOfficialsB.Value.Single().OfficialFk);
        }

        [Fact]
        public void OutsideEditModeABoardMemberInTheOverviewDoesNotOpenTheEditor()
        {
            var client = card.NewClient("Visning A/S " + Guid.NewGuid().ToString("N").Substring(0, 6), (int)PersonTypeEnum.DK_Aktieselskab);
            using (var context = card.Module.Resolve<IBureauDbContext>())
            {
                var member = new Person { PersonTypeFk = (int)PersonTypeEnum.DK_Privatperson, FirstName = "Vera", LastName = "Visning" };
                context.People.Add(member);
                // The member goes in through the Official navigation, so one SaveChanges inserts
                // both the person and the relation.
                context.ClientOfficials.Add(new ClientOfficial { OfficialParentFk = client.Id, Official = member, OfficialTypeFk = (int)OfficialTypeEnum.DK_Bestyrelsesmedlem, IsSelected = true });
                context.SaveChanges();
            }
            var editor = card.Module.Resolve<IClientOfficialEditorVM>();
            // Same registration as in the first test; without it the tab would get an editor the
            // test cannot observe.
            card.Module.RegisterInstance(editor);
            var tab = (ClientOfficialsTabVM)card.Tab<IClientOfficialsTabVM>(client);
            // The card holds the client's officials in its context (it reads them as it loads); the overview is read
            // again outside edit mode, as after a save.
            card.Facade.GetAllOfficialsForClient(client.Id);
            tab.RolesTabBaseVM.OpenOrCloseEditMode(false);
            var board = tab.RolesTabBaseVM.DisplayBoardOfDirectorsView.Single(x => x.OfficialTypeObjectB.Value.Id == (int)OfficialTypeEnum.DK_Bestyrelsesmedlem);

            ((OfficialTypeDisplayVM)board).ShowOfficialInfo.Execute(board.ClientOfficialsB.Value.Single());

            // The command was given the board's only official, yet outside edit mode the editor is
            // never given that person.
            Assert.Null(editor.ChildClientOfficialB.Value);
        }

        [Fact]
        public void ANorwegianClientsOverviewLoadsWhenAPartnerIsAmongItsOfficials()
        {
            var client = card.NewClient("Partner AS " + Guid.NewGuid().ToString("N").Substring(0, 6), (int)PersonTypeEnum.NO_JointStockCompany);
            // Both the thread cultures and the static BureauDbContext.CultureName outlive this
            // test, so the old value is kept and put back in finally; otherwise nb-NO would carry
            // over into the next tests.
            var savedCulture = ThreadCurrentCulturesHelper.CultureName;
            ThreadCurrentCulturesHelper.SetCultures("nb-NO");
            BureauDbContext.CultureName = "nb-NO";
            try
            {
                using (var context = card.Module.Resolve<IBureauDbContext>())
                {
                    // The partner official type is added with an explicit Id only when no such row
                    // exists yet, so the test also runs on a database where it is already present.
                    if (!context.OfficialTypes.Any(x => x.Id == (int)OfficialTypeEnum.NO_Partner))
                        context.EdbOfficialTypes.Add(new OfficialType { Id = (int)OfficialTypeEnum.NO_Partner, Name = "Partner", CultureName = "nb-NO" });
                    var partner = new Person { PersonTypeFk = (int)PersonTypeEnum.NO_PrivatePerson, FirstName = "Per", LastName = "Partner" };
                    // One person object holds two relations, partner and board member, to the same
                    // company; EF inserts the person only once.
                    context.ClientOfficials.Add(new ClientOfficial { OfficialParentFk = client.Id, Official = partner, OfficialTypeFk = (int)OfficialTypeEnum.NO_Partner, IsSelected = true });
                    context.ClientOfficials.Add(new ClientOfficial { OfficialParentFk = client.Id, Official = partner, OfficialTypeFk = (int)OfficialTypeEnum.NO_Styremedlem, IsSelected = true });
                    context.SaveChanges();
                }
                // The instances are wired by hand: the facade first, since the subject and the
                // client's officials are read through it.
                var instances = card.Module.Resolve<NO_OfficialInstances>();
                instances.Facade = card.Module.Resolve<IClientDataFacade>();
                instances.Subject = instances.Facade.GetClientWithCustomFields(client.Id);
                instances.Facade.GetAllOfficialsForClient(client.Id);
                // A filter running from the minimum to the maximum date keeps any relation from
                // being dropped for its dates.
                instances.CurrentPeriodFilter = new PeriodFilterItem("", DateTimeHelper.GetMinDateTime(), DateTimeHelper.GetMaxDateTime());
                instances.SetUpInstances(true);

                instances.GetOfficials();

                // The board list must show the person once even though the same person is also the
                // company's partner; Single fails on none or two.
                Assert.Equal("Partner", instances.StyremedlemB.Value.ClientOfficialsB.Value.Single().Official.LastName);
            }
            finally
            {
                ThreadCurrentCulturesHelper.SetCultures(savedCulture);
                BureauDbContext.CultureName = savedCulture;
            }
        }
    }
}
