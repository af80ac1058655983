/*
 * Owns a tree with a single root folder item, which is resolved from the configurator and named
 * with the archive resource text. Its search, refresh and create-view commands each run a task
 * against that root. Setting ListViewType passes the type to the refresh task and, when it is
 * defined, prepares the database for it. Items call InvokeOpenListRequested, which copies the
 * item's id, name, definition, subtype and immutability into the OpenListRequested event
 * arguments.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Events.Impl;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl
{
  internal class ListViewTreeVM : IListViewTreeVM
  {
    private readonly ICreateViewInFirstPublicFolderTask createViewInFirstPublicFolderTask;
    private readonly IPrepareDatabaseTask prepareDatabaseTask;
    private readonly IRefreshTreeTask refreshTreeTask;
    private readonly ISearchTask searchTask;

    private ListViewTypeEnum listViewType;

    public ListViewTreeVM(ISetupConfigurator configurator)
    {
      prepareDatabaseTask = configurator.Resolve<IPrepareDatabaseTask>();
      refreshTreeTask = configurator.Resolve<IRefreshTreeTask>();
      searchTask = configurator.Resolve<ISearchTask>();
      createViewInFirstPublicFolderTask = configurator.Resolve<ICreateViewInFirstPublicFolderTask>();

      // The root is the only element of RootCollectionB; Refresh, Select and CreateNewView read it
      // with Single(), which throws if there is not exactly one.
      var listTreeItem = configurator.Resolve<IListViewTreeItemVM>();
      RootCollectionB = configurator.CreateReadOnlyCollection(listTreeItem);
      SearchTextB = configurator.Create<string>("");
      CurrentTreeItemVMB = configurator.Create<IListViewTreeItemVM>();

      RefreshCommand = configurator.CreateWaitCursorCommand(() => Refresh());
      // Searching is enabled only while the search text is non-empty.
      SearchCommand = configurator.CreateCommand(() => Search(), () => !string.IsNullOrEmpty(SearchTextB.Value));
      CreateNewViewCommand = configurator.CreateWaitCursorCommand(() => createViewInFirstPublicFolderTask.Do(this, RootCollectionB.Value.Single()));

      listTreeItem.NameB.Value = ResourcesBureauBase.List_Archive;
      listTreeItem.IsExpandedB.Value = true;
      listTreeItem.IsFolder = true;
      searchTask.Root = listTreeItem;

      // Any edit of the search text calls Reset on the search task.
      SearchTextB.After = v => searchTask.Reset();
    }

    public IBoundProperty<string> SearchTextB { get; private set; }

    public ICommand CreateNewViewCommand { get; private set; }

    public ICommand RefreshCommand { get; private set; }

    public ICommand SearchCommand { get; private set; }

    protected bool HasValidListViewType
    {
      get { return ListViewType != ListViewTypeEnum.NotDefined; }
    }

    public IBoundReadOnlyCollection<IListViewTreeItemVM> RootCollectionB { get; private set; }
    public IBoundProperty<IListViewTreeItemVM> CurrentTreeItemVMB { get; private set; }

    public void Refresh()
    {
      refreshTreeTask.Do(RootCollectionB.Value.Single());
    }

    public void Search()
    {
      searchTask.Do(SearchTextB.Value);
    }

    public void InvokeOpenListRequested(IListViewTreeItemVM treeItemVM)
    {
      var id = treeItemVM.Id;
      var name = treeItemVM.NameB.Value;
      var definition = treeItemVM.Definition;
      var subType = treeItemVM.SubTypeB.Value;
      InvokeOpenListRequested(id, name, definition, subType, treeItemVM.IsImmutable);
    }

    public event EventHandler<OpenListRequestedEventArgs> OpenListRequested;

    /// <summary>
    /// First clears the selection on every descendant, then selects the one with the matching id.
    /// The root itself is never matched, because AllChildren excludes it. If no item matches, null
    /// is returned and nothing stays selected. If two descendants share the id, SingleOrDefault
    /// throws.
    /// </summary>
    public IListViewTreeItemVM Select(int treeItemId)
    {
      var root = RootCollectionB.Value.Single();
      root.AllChildren.Where(x => x.IsSelectedB.Value)
          .ToList()
          .ForEach(x => x.IsSelectedB.Value = false);

      var selected = root.AllChildren.SingleOrDefault(x => x.Id == treeItemId);
      if (selected == null)
        return null;

      selected.IsSelectedB.Value = true;
      return selected;
    }

    public ListViewTypeEnum ListViewType
    {
      get { return listViewType; }
      // The refresh task receives the type even when it is NotDefined; only the database
      // preparation is skipped in that case.
      set
      {
        listViewType = value;
        refreshTreeTask.ListViewType = listViewType;
        if (HasValidListViewType)
          prepareDatabaseTask.Do(listViewType);
      }
    }

    public void InvokeOpenListRequested(int id, string name, string definition, byte? subType, bool isImmutable)
    {
      // Copying the delegate to a local first means a handler removed between the null check and
      // the call cannot cause a null invocation.
      var ev = OpenListRequested;
      if (ev != null)
        ev(this, new OpenListRequestedEventArgs(id, name, definition, subType, isImmutable));
    }
  }
}
