/*
 * Represents one node of a tree of list views and folders, holding bindable name, expansion,
 * selection, edit-mode, subtype and parent/child state created through the configurator. The
 * commands hand the actual work (creating folders or views, deleting, renaming, moving) to tasks
 * resolved in the constructor, passing this node and, where needed, the owning tree view model.
 * Changes to Parent and to the Children collection are forwarded to a synchronization task, which
 * keeps the two directions of the link in step. Read-only status is taken from the parent unless
 * the node has been given its own value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels.Impl
{
  internal class ListViewTreeItemVM : NotificationObject, IListViewTreeItemVM
  {
    private readonly ICreateNewFolderTask createNewFolderTask;
    private readonly ICreateNewViewTask createNewViewTask;
    private readonly IDeleteViewTask deleteViewTask;
    private readonly IDragItemTask dragItemTask;
    private readonly IStoreChangedNameTask storeChangedNameTask;
    private readonly ISynchronizeParentChildTask synchronizeParentChildTask;

    private bool isReadOnly;

    public ListViewTreeItemVM(ISetupConfigurator configurator)
    {
      synchronizeParentChildTask = configurator.Resolve<ISynchronizeParentChildTask>();
      createNewFolderTask = configurator.Resolve<ICreateNewFolderTask>();
      createNewViewTask = configurator.Resolve<ICreateNewViewTask>();
      storeChangedNameTask = configurator.Resolve<IStoreChangedNameTask>();
      dragItemTask = configurator.Resolve<IDragItemTask>();
      deleteViewTask = configurator.Resolve<IDeleteViewTask>();

      // The predicates ignore their argument and look only at IsFolder, so only non-folders can be
      // opened and only folders can create folders or views.
      OpenCommand = configurator.CreateCommand<IListViewTreeVM>(Open, vm => !IsFolder);
      DeleteCommand = configurator.CreateCommand<IListViewTreeVM>(treeVM => deleteViewTask.Do(this, treeVM), CanDeleteCommand);
      CreateNewFolderCommand = configurator.CreateWaitCursorCommand(() => createNewFolderTask.Do(this), () => IsFolder);
      CreateNewViewCommand = configurator.CreateWaitCursorCommand<IListViewTreeVM>(treeVM => createNewViewTask.Do(this, treeVM), vm => IsFolder);
      ExpandAllChildrenCommand = configurator.CreateCommand(ExpandAllChildren, null);
      CollapseAllChildrenCommand = configurator.CreateCommand(() => AllChildren.ToList().ForEach(x => x.IsExpandedB.Value = false), null);
      MakeEditableCommand = configurator.CreateCommand(() => IsInEditModeB.Value = true, CanEditCommand);

      Children = configurator.CreateCollection<IListViewTreeItemVM>();
      NameB = configurator.Create<string>();
      NameFormattedB = configurator.Create(() => FormatName());
      IsExpandedB = configurator.Create<bool>();
      IsSelectedB = configurator.Create<bool>();
      IsInEditModeB = configurator.Create<bool>();
      SubTypeB = configurator.Create<byte?>();
      Parent = configurator.Create<IListViewTreeItemVM>();

      // After receives the previous parent, so the sync task gets both the old and the new parent
      // of this node.
      Parent.After = prevParent => synchronizeParentChildTask.SyncParent(this, prevParent, Parent.Value);
      IsExpandedB.After = AfterIsExpanded;
      Children.Value.CollectionChanged += (s, e) => synchronizeParentChildTask.SyncChildren(this, e);
      // The handler ignores the new value, so entering and leaving edit mode both run the
      // name-storing task under a wait cursor.
      IsInEditModeB.After = x => WaitCursor.Use(() => storeChangedNameTask.Do(this));
      // NameFormattedB is computed rather than stored, so it is refreshed only by raising its
      // change notification whenever the name changes.
      NameB.After = o => RaisePropertyChanged(() => NameFormattedB);
    }

    public ICommand DeleteCommand { get; private set; }
    public ICommand OpenCommand { get; private set; }
    public ICommand CreateNewFolderCommand { get; private set; }
    public ICommand CreateNewViewCommand { get; private set; }

    public ICommand ExpandAllChildrenCommand { get; private set; }

    public ICommand CollapseAllChildrenCommand { get; private set; }

    public ICommand MakeEditableCommand { get; private set; }

    public bool OverridesParentReadOnly { get; set; }
    public IBoundGetter<string> NameFormattedB { get; private set; }

    /// <summary>
    /// Expands every descendant but not this node itself. It then marks each immutable descendant
    /// read-only, which through the IsReadOnly setter also makes it stop following its parent.
    /// </summary>
    public void ExpandAllChildren()
    {
      AllChildren.ToList().ForEach(x => x.IsExpandedB.Value = true);

      var readOnlyChilds = AllChildren.ToList()
                                      .Where(x => x.IsImmutable);

      foreach (var readOnlyChild in readOnlyChilds)
      {
        readOnlyChild.IsReadOnly = true;
      }
    }

    public IBoundProperty<bool> IsInEditModeB { get; private set; }

    public IBoundProperty<bool> IsSelectedB { get; private set; }

    public IBoundProperty<IListViewTreeItemVM> Parent { get; private set; }

    public IBoundCollection<IListViewTreeItemVM> Children { get; private set; }

    public IBoundProperty<string> NameB { get; private set; }

    public IBoundProperty<bool> IsExpandedB { get; private set; }

    /// <summary>
    /// While a parent exists and no override is set, the value is read from the parent, and so on
    /// up the chain. Assigning any value, even false, turns the override on for good.
    /// </summary>
    public bool IsReadOnly
    {
      get
      {
        if (Parent.Value != null && !OverridesParentReadOnly)
          return Parent.Value.IsReadOnly;
        return isReadOnly;
      }
      set
      {
        OverridesParentReadOnly = true;
        isReadOnly = value;
        RaisePropertyChanged(() => IsReadOnly);
      }
    }

    public int Id { get; set; }

    public string Definition { get; set; }

    public bool IsFolder { get; set; }

    public bool IsImmutable { get; set; }

    public IBoundProperty<byte?> SubTypeB { get; set; }

    /// <summary>
    /// Builds a new flat list on each access: direct children first, then each child's own
    /// descendants. Example: children A and B, where A has A1, give [A, B, A1]. Because the list is
    /// a copy, callers may change the tree while iterating it.
    /// </summary>
    public IEnumerable<IListViewTreeItemVM> AllChildren
    {
      get
      {
        var returnValue = new List<IListViewTreeItemVM>();
        returnValue.AddRange(Children.Value);
        returnValue.AddRange(Children.Value.SelectMany(x => x.AllChildren));
        return returnValue;
      }
    }

    public void Open(IListViewTreeVM treeVM)
    {
      treeVM.InvokeOpenListRequested(this);
    }

    /// <summary>
    /// Moving or copying under a new parent is left to the drag task and runs under a wait cursor.
    /// </summary>
    public void ChangeParentTo(IListViewTreeItemVM parent, bool copy)
    {
      WaitCursor.Use(() => dragItemTask.Do(this, parent, copy));
    }

    /// <summary>
    /// Prefixes the name with the List resource text and a space unless it already starts with that
    /// prefix, so formatting an already formatted name does not double it. Example: "Sales" becomes
    /// the resource text, a space, then "Sales".
    /// </summary>
    private string FormatName()
    {
      var archiveText = string.Format("{0} ", ResourcesBureauBase.List);
      if (NameB.Value.StartsWith(archiveText))
        return NameB.Value;
      return archiveText + NameB.Value;
    }

    /// <summary>
    /// Expanding also expands the parent, whose own handler, when it is an item of this class,
    /// repeats this up the chain. Collapsing collapses the direct children, which in the same way
    /// collapse theirs.
    /// </summary>
    private void AfterIsExpanded(bool obj)
    {
      if (IsExpandedB.Value && Parent.Value != null)
        Parent.Value.IsExpandedB.Value = true;
      if (!IsExpandedB.Value)
        Children.Value.ToList().ForEach(x => x.IsExpandedB.Value = false);
    }

    /// <summary>
    /// Immutable items can be neither renamed nor deleted.
    /// </summary>
    private bool CanEditCommand()
    {
      return !IsImmutable;
    }

    private bool CanDeleteCommand(IListViewTreeVM listViewTreeVM)
    {
      return !IsImmutable;
    }
  }
}
