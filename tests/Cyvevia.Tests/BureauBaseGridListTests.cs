/*
 * Tests of the grid lists' saved lists and list manager, run against the bureau database through a
 * Unity container built per test. Container registers the list-definition implementations and an
 * IAppServices double for one administrator. AdministratorId and RootFolders read the database
 * through their own contexts, so they see rows that other contexts saved. The tests share one
 * database, and they depend on a person with signature "ADM" being there. The private doubles at
 * the end stand in for the grid view and the filter editor and record what the list manager does
 * to them.
 */
using System;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Data.DbFacades;
using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Interfaces;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Exceptions;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Interfaces;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels;
using Cyvevia.Bureau.Base.Tasks;
using DevExpress.Data.Filtering;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks;
using Cyvevia.Bureau.Base.Services.GridLists;
using Cyvevia.Bureau.Base.Services.GridLists.Metadata;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.SystemFilter.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Microsoft.Practices.Unity;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The saved lists of the grid lists: which list opens first for the administrator and the root
    /// folders the list archive stands on, against the bureau database (SQL Server stand-in). The
    /// container is joined as the desktop client joins it: the data layer, the list manager
    /// module, the list-definition registrations and the setup configurator; the shell's
    /// IAppServices (implemented nowhere in the project) is a test double giving the active
    /// administrator.
    /// </summary>
    [Collection("BureauDb")]
    public class BureauBaseGridListTests
    {
        /// <summary>
        /// Builds the container for one administrator. The implementations are looked up by full
        /// name in the assembly that declares IListViewDbFacade, so each one must be in that
        /// assembly under exactly that name.
        /// </summary>
        private static IUnityContainer Container(int administratorId)
        {
            var uc = UnityForData.Mgr.GetDecoratedContainer();
            UnityForPersonListManagerModule.Mgr.Decorate(uc);
            var assembly = typeof(IListViewDbFacade).Assembly;
            uc.RegisterType(typeof(IListViewDbFacade), assembly.GetType("Cyvevia.Bureau.Base.Data.DbFacades.Impl.ListViewDbFacade"));
            uc.RegisterType(typeof(ICreateNewViewTask), assembly.GetType("Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.CreateNewViewTask"));
            uc.RegisterType(typeof(IPrepareDatabaseTask), assembly.GetType("Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.PrepareDatabaseTask"));
            uc.RegisterType(typeof(Cyvevia.Bureau.Base.Services.XmlDiff.IXmlDiffService), assembly.GetType("Cyvevia.Bureau.Base.Services.XmlDiff.Impl.XmlDiffService"));
            uc.RegisterType(typeof(IUpdateLastListViewRunTask), assembly.GetType("Cyvevia.Bureau.Base.Tasks.Impl.UpdateLastListViewRunTask"));
            uc.RegisterType<ISetupConfigurator, SetupConfigurator>();
            // Registered as an instance, so every task resolved from this container sees the same
            // administrator id.
            uc.RegisterInstance<IAppServices>(AppServicesDouble.For(administratorId));
            return uc;
        }

        /// <summary>
        /// Returns the Id of the first person whose Signature is "ADM". First throws if there is no
        /// such person.
        /// </summary>
        private static int AdministratorId()
        {
            using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
            {
                return context.People.Where(x => x.Signature == "ADM").Select(x => x.Id).First();
            }
        }

        /// <summary>
        /// The enum is cast to byte to compare it with ListView.Type. A root folder is a row whose
        /// ParentFk is null.
        /// </summary>
        private static ListView[] RootFolders(ListViewTypeEnum type)
        {
            var typeId = (byte)type;
            using (var context = UnityForData.Mgr.GetDecoratedContainer().Resolve<IBureauDbContext>())
            {
                return context.ListViews.Where(x => x.ParentFk == null && x.Type == typeId).ToArray();
            }
        }

        [Fact]
        public void FirstStartCreatesTheFoldersAndOpensANewPrivateListThenTheLastUsedOne()
        {
            int admin = AdministratorId();
            var uc = Container(admin);
            var findStartupList = uc.Resolve<IFindStartupListTask>();

            // This first call is expected to create the archive's folders and a new private list.
            var first = findStartupList.Do(ListViewTypeEnum.ClientListView);

            var roots = RootFolders(ListViewTypeEnum.ClientListView);
            // Two roots are expected: a private folder owned by the administrator and a shared one
            // with no PersonFk.
            Assert.Equal(2, roots.Length);
            var privateFolder = roots.Single(x => x.PersonFk == admin);
            Assert.True(privateFolder.IsFolder);
            Assert.Contains(roots, x => x.PersonFk == null && x.IsFolder);
            using (var context = uc.Resolve<IBureauDbContext>())
            {
                // Re-reads the returned list from the database, to check that it was stored under
                // the private folder and not only returned.
                var opened = context.ListViews.Single(x => x.Id == first.Id);
                Assert.Equal(privateFolder.Id, opened.ParentFk);
                Assert.False(opened.IsFolder);
                Assert.Equal(opened.Name, first.Name);

                // A list the administrator saved last is opened next time instead.
                var saved = new ListView { Name = "Clients in Malmö", ParentFk = privateFolder.Id, Definition = "<ViewDefinition />" };
                context.ListViews.Add(saved);
                context.SaveChanges();
                // The last-used setting holds the list's id as a string.
                uc.Resolve<IListViewSettingDbFacade>().Set(admin, ListViewSettingKeys.LastUsedClientListView, saved.Id.ToString(), ListViewTypeEnum.ClientListView);

                // A newly resolved task reads the stored setting and returns the saved list with
                // its definition.
                var second = uc.Resolve<IFindStartupListTask>().Do(ListViewTypeEnum.ClientListView);

                Assert.Equal(saved.Id, second.Id);
                Assert.Equal("Clients in Malmö", second.Name);
                Assert.Equal("<ViewDefinition />", second.Definition);
            }
        }

        [Fact]
        public void ALastUsedListThatNoLongerExistsFallsBackToTheFirstListOfThePrivateFolder()
        {
            int admin = AdministratorId();
            var uc = Container(admin);
            // The archive is prepared first so that the private folder exists before lists are
            // added under it.
            uc.Resolve<IPrepareDatabaseTask>().Do(ListViewTypeEnum.AdminListView);
            var privateFolder = RootFolders(ListViewTypeEnum.AdminListView).Single(x => x.PersonFk == admin);
            using (var context = uc.Resolve<IBureauDbContext>())
            {
                var kept = new ListView { Name = "Active administrators", ParentFk = privateFolder.Id };
                var later = new ListView { Name = "All administrators", ParentFk = privateFolder.Id };
                context.ListViews.Add(kept);
                context.ListViews.Add(later);
                context.SaveChanges();
                // int.MaxValue serves as an id that no saved list has, so the setting points at a
                // list that is gone.
                uc.Resolve<IListViewSettingDbFacade>().Set(admin, ListViewSettingKeys.LastUsedAdministratorListView, int.MaxValue.ToString(), ListViewTypeEnum.AdminListView);

                var found = uc.Resolve<IFindStartupListTask>().Do(ListViewTypeEnum.AdminListView);

                // kept was added before later, so the fallback is expected to choose it as the
                // first list of the private folder.
                Assert.Equal(kept.Id, found.Id);
            }
        }

        [Fact]
        public void PreparingTheArchiveAgainAddsNoSecondRootFolder()
        {
            int admin = AdministratorId();
            var uc = Container(admin);

            // Run twice to check that preparing again adds no roots: each kind of root must still
            // appear exactly once.
            uc.Resolve<IPrepareDatabaseTask>().Do(ListViewTypeEnum.PartnerListView);
            uc.Resolve<IPrepareDatabaseTask>().Do(ListViewTypeEnum.PartnerListView);

            var roots = RootFolders(ListViewTypeEnum.PartnerListView);
            Assert.Single(roots, x => x.PersonFk == null);
            Assert.Single(roots, x => x.PersonFk == admin);
        }

        [Fact]
        public void TheListManagerOpensTheLastUsedListsGridLayoutAndFilterAndSavesTheChangedStateBack()
        {
            int admin = AdministratorId();
            var uc = Container(admin);
            uc.Resolve<IPrepareDatabaseTask>().Do(ListViewTypeEnum.PersonListView);
            var privateFolder = RootFolders(ListViewTypeEnum.PersonListView).Single(x => x.PersonFk == admin);
            int listId;
            using (var context = uc.Resolve<IBureauDbContext>())
            {
                // The grid layout is held in DxDefinition and the filter in FilterPersistInfo. The
                // manager is expected to hand the first to the view and the second to the filter
                // editor.
                var list = new ListView
                {
                    Name = "Board members",
                    ParentFk = privateFolder.Id,
                    Definition = "<ListDefinition><DxDefinition>grid: Name, Ssn</DxDefinition><FilterPersistInfo>filter: officials</FilterPersistInfo></ListDefinition>"
                };
                context.ListViews.Add(list);
                context.SaveChanges();
                listId = list.Id;
            }
            // Written after the context is disposed, through the facade's own unit of work.
            uc.Resolve<IListViewSettingDbFacade>().Set(admin, ListViewSettingKeys.LastUsedSubjectListView, listId.ToString(), ListViewTypeEnum.PersonListView);
            var view = new TableViewDouble();
            var filterEditor = new FilterEditorDouble();

            var manager = uc.Resolve<IPersonListManagerVM>();
            manager.Init(ListViewTypeEnum.PersonListView, view, filterEditor, new[] { "Name" });

            Assert.Equal(listId, manager.CurrentDefinitionB.Value.Id);
            // Exactly one call is expected: the stored grid definition is applied, and no reset
            // happens.
            Assert.Equal(new[] { "apply grid: Name, Ssn" }, view.Calls);
            Assert.Equal("filter: officials", filterEditor.Definition);

            view.Definition = "grid: Name, Ssn, Email";
            filterEditor.Definition = "filter: officials in Lund";
            // SaveCommand is read by reflection from the resolved object's type.
            var save = (ICommand)manager.GetType().GetProperty("SaveCommand").GetValue(manager);
            Assert.True(save.CanExecute(null));
            // Saving reads the doubles' current definitions, as the reopened doubles below show.
            save.Execute(null);

            var reopenedView = new TableViewDouble();
            var reopenedFilter = new FilterEditorDouble();
            // A second manager opens the list again, which proves the changed state reached the
            // database.
            uc.Resolve<IPersonListManagerVM>().Init(ListViewTypeEnum.PersonListView, reopenedView, reopenedFilter, new[] { "Name" });
            Assert.Equal(new[] { "apply grid: Name, Ssn, Email" }, reopenedView.Calls);
            Assert.Equal("filter: officials in Lund", reopenedFilter.Definition);
        }

        [Fact]
        public void ANewListGetsTheNewListLayoutAndAListThatIsNoListDefinitionIsRefused()
        {
            int admin = AdministratorId();
            var uc = Container(admin);
            var view = new TableViewDouble();
            // Starts with a value so the test can show that the reset clears the filter editor.
            var filterEditor = new FilterEditorDouble { Definition = "left over" };
            var manager = uc.Resolve<IPersonListManagerVM>();

            // A new list is expected, so the view is reset with the given columns, joined by
            // commas, and the filter editor is reset to null.
            manager.Init(ListViewTypeEnum.ToDoListView, view, filterEditor, new[] { "Name", "DueDate" });

            Assert.Equal(new[] { "reset Name,DueDate" }, view.Calls);
            Assert.Null(filterEditor.Definition);

            int brokenId;
            using (var context = uc.Resolve<IBureauDbContext>())
            {
                var broken = new ListView { Name = "Broken", ParentFk = RootFolders(ListViewTypeEnum.ToDoListView).Single(x => x.PersonFk == admin).Id, Definition = "Name;DueDate" };
                context.ListViews.Add(broken);
                context.SaveChanges();
                brokenId = broken.Id;
            }
            Assert.Throws<ListDefinitionParseException>(() => manager.ShowList(brokenId));
        }

        [Fact]
        public void TheClientsOfAnAdministratorIncludeTheOnesHeManages()
        {
            int admin = AdministratorId();
            var uc = Container(admin);
            // ManagerFk links the new client to the administrator, so it should appear among his
            // clients.
            var managed = new Person { IsClient = true, IsActiveClient = true, PersonTypeFk = 1, FirstName = "Managed", LastName = "Client", ManagerFk = admin };
            using (var context = uc.Resolve<IBureauDbContext>())
            {
                context.People.Add(managed);
                context.SaveChanges();
            }

            Assert.Contains(managed.Id, new SystemFilterDataProvider(uc.Resolve<ISetupConfigurator>()).GetClientIds(admin));
        }

        [Fact]
        public void EachNameOfTheGridHelpersMetadataFindsItsMethod()
        {
            // GetValue(null) reads each field as static. Every field's value must name a public
            // method of DxUtil.
            foreach (var field in typeof(DxUtilMetadata).GetFields())
            {
                Assert.NotNull(typeof(DxUtil).GetMethod((string)field.GetValue(null)));
            }
        }

        /// <summary>The grid view a list manager drives: records what it is told and gives back its definition.</summary>
        private sealed class TableViewDouble : IRestorableTableView
        {
            /// <summary>
            /// Each call is logged as "apply &lt;definition&gt;" or "reset &lt;columns&gt;", in the
            /// order received, so the tests compare exact sequences.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            public string Definition = "";
            public CriteriaOperator FilterCriteria { get; set; }
            public string GetViewDefinition() { return Definition; }
            public void ApplyViewDefinition(string definition) { Calls.Add("apply " + definition); Definition = definition; }
            public void BestFitColumns() { }
            /// <summary>
            /// Empties Definition, the way a fresh layout would.
            /// </summary>
            public void ResetLayout(string[] columnsToShowInNewList) { Calls.Add("reset " + string.Join(",", columnsToShowInNewList)); Definition = ""; }
        }

        private sealed class FilterEditorDouble : IListDefinitionCompatible
        {
            /// <summary>
            /// ResetDefinition leaves this null, which the new-list test checks.
            /// </summary>
            public string Definition;
            public void RestoreFromDefinition(string definition) { Definition = definition; }
            public string GetDefinition() { return Definition; }
            public string ResetDefinition() { Definition = null; return null; }
        }

        /// <summary>
        /// IAppServices answering the active administrator and writing list view settings through the
        /// data layer's facade; any other member throws.
        /// </summary>
        private sealed class AppServicesDouble : RealProxy
        {
            private readonly int administratorId;

            /// <summary>
            /// The RealProxy base is typed as IAppServices, so the transparent proxy can be cast to
            /// that interface.
            /// </summary>
            private AppServicesDouble(int administratorId) : base(typeof(IAppServices))
            {
                this.administratorId = administratorId;
            }

            public static IAppServices For(int administratorId)
            {
                // Every member called on the returned proxy arrives in Invoke as a message.
                return (IAppServices)new AppServicesDouble(administratorId).GetTransparentProxy();
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // A property read arrives under the getter's method name. The administrator id
                // goes back as an int?.
                if (call.MethodName == "get_ActiveAdministratorId")
                    return new ReturnMessage((int?)administratorId, null, 0, call.LogicalCallContext, call);
                if (call.MethodName == "SetListViewSetting")
                {
                    // The arguments come in this order: person id, key, value, list type and
                    // context. A null context uses the facade overload without one; otherwise the
                    // caller's context is passed on, so the write joins it.
                    var facade = UnityForData.Mgr.GetDecoratedContainer().Resolve<IListViewSettingDbFacade>();
                    var a = call.Args;
                    var context = (IBureauDbContext)a[4];
                    bool stored = context == null
                        ? facade.Set((int?)a[0], (string)a[1], (string)a[2], (ListViewTypeEnum)a[3])
                        : facade.Set((int?)a[0], (string)a[1], (string)a[2], (ListViewTypeEnum)a[3], context);
                    return new ReturnMessage(stored, null, 0, call.LogicalCallContext, call);
                }
                // Any other member gets a ReturnMessage carrying NotSupportedException, so the
                // call throws at the caller.
                return new ReturnMessage(new NotSupportedException(call.MethodName), call);
            }
        }
    }
}
