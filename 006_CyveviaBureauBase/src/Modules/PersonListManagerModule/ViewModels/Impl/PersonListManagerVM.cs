/*
 * Drives opening and saving of stored grid lists for one list type. Init stores the table view,
 * the filter editor and the default columns, then opens the startup list. Open applies the stored
 * XML, takes a snapshot of the resulting state and records the list as last used. The save,
 * save-as and stored-list commands compare that snapshot with a freshly built state to detect
 * changes. The isSaving flag keeps the change check and the commands inactive while a save runs.
 * Each database access uses its own short-lived context resolved from the configurator.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Xml;
using System.Xml.Linq;
using Cyvevia.Bureau.Base.Data.DbFacades;
using Cyvevia.Bureau.Base.Interfaces;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Exceptions;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Interfaces;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Setup;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Services;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Views;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Dialogs.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services;
using log4net;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels.Impl
{
    /// <summary>
    /// Manages the saved lists of one grid list: opens a stored list (its grid layout and its filter
    /// editor's state), saves the current state back to it or as a new list in the administrator's
    /// private folder, and remembers the last list used. A stored definition is XML: the grid
    /// view's definition and the filter editor's, each in its own element.
    /// </summary>
    internal class PersonListManagerVM : IPersonListManagerVM
    {
        /// <summary>
        /// These are the element names of a stored definition: a ListDefinition root holding a
        /// DxDefinition child and a FilterPersistInfo child, each carrying text content.
        /// </summary>
        public const string DefinitionXmlTagName = "ListDefinition";
        public const string DxDefinitionXmlTagName = "DxDefinition";
        public const string FilterPersistInfoXmlTagName = "FilterPersistInfo";

        private static readonly ILog Log = LogManager.GetLogger(typeof(PersonListManagerVM));

        private readonly IAppServices appServices;
        private readonly ISetupConfigurator configurator;
        private readonly IEntityFactory entityFactory;
        private readonly ICompareListDefinitionsTask compareListDefinitionsTask;
        private readonly IFindStartupListTask findStartupListTask;
        private readonly IListInfoConverter listInfoConverter;
        private readonly IListViewDbFacade listViewDbFacade;
        private readonly IUpdateLastUsedListViewSettingTask updateLastUsedSettingTask;
        private readonly IUpdateLastListViewRunTask updateLastListViewRunTask;

        /// <summary>
        /// These are the columns passed to ResetLayout whenever a definition is blank or has no
        /// grid layout.
        /// </summary>
        private string[] columnsToShow;
        private IListDefinitionCompatible filterEditor;
        /// <summary>
        /// Holds the state string as last opened or saved; SaveUnsavedChanges compares it with
        /// GetCurrentState to detect edits.
        /// </summary>
        private string latestSnapshot;
        private ListViewTypeEnum listType;
        private IRestorableTableView restorableTableView;
        /// <summary>
        /// Set for the duration of a save. It disables both save commands and makes the
        /// unsaved-changes check return false, so a save cannot trigger another prompt.
        /// </summary>
        private bool isSaving;

        public PersonListManagerVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            appServices = configurator.Resolve<IAppServices>();
            entityFactory = configurator.Resolve<IEntityFactory>();
            compareListDefinitionsTask = configurator.Resolve<ICompareListDefinitionsTask>();
            findStartupListTask = configurator.Resolve<IFindStartupListTask>();
            listInfoConverter = configurator.Resolve<IListInfoConverter>();
            listViewDbFacade = configurator.Resolve<IListViewDbFacade>();
            updateLastUsedSettingTask = configurator.Resolve<IUpdateLastUsedListViewSettingTask>();
            updateLastListViewRunTask = configurator.Resolve<IUpdateLastListViewRunTask>();

            CurrentDefinitionB = configurator.Create<IListInfo>();
            SaveCommand = configurator.CreateCommand(SaveCurrentList, CanSave);
            // The lambda discards the bool that SaveListAs returns.
            SaveAsCommand = configurator.CreateCommand(() => SaveListAs(), CanSaveAs);
            ShowStoredListsCommand = configurator.CreateCommand(ShowStoredLists);
            // Every new view model starts with the subtype All until a list is opened.
            SelectedListViewSubType = ListViewSubTypeEnum.All;
        }

        public ICommand SaveCommand { get; private set; }

        public ICommand SaveAsCommand { get; private set; }

        public ICommand ShowStoredListsCommand { get; private set; }

        public IBoundProperty<IListInfo> CurrentDefinitionB { get; private set; }

        public Action OnNewListSelectedAction { get; set; }

        public Action OnCurrentListAfterSaveAction { get; set; }

        public ListViewSubTypeEnum SelectedListViewSubType { get; set; }

        public bool IsSaving
        {
            get { return isSaving; }
        }

        public IRestorableTableView RestorableTableView
        {
            get { return restorableTableView; }
        }

        /// <summary>
        /// This is null when Init got no filter editor, and GetCurrentState then stores an empty
        /// filter element.
        /// </summary>
        public string FilterEditorPersistInfo
        {
            get { return filterEditor == null ? null : filterEditor.GetDefinition(); }
        }

        /// <summary>
        /// True once the user has been offered to save a changed list.
        /// </summary>
        public bool CanBeSafelyClosed
        {
            // Reading this property may show a save prompt and write to the database. It is false
            // only while a save is in progress.
            get { return SaveUnsavedChangesIsSavingWrapper(); }
        }

        /// <summary>
        /// Must run before the commands are used, because CanSaveAs and GetCurrentState depend on
        /// the table view stored here. If the startup list's definition cannot be parsed,
        /// ListDefinitionParseException escapes from Init.
        /// </summary>
        public void Init(ListViewTypeEnum type, IRestorableTableView view, IListDefinitionCompatible filterEditor, string[] columnToShowInNewList)
        {
            listType = type;
            restorableTableView = view;
            this.filterEditor = filterEditor;
            columnsToShow = columnToShowInNewList;

            var startupList = findStartupListTask.Do(type);
            if (startupList != null)
            {
                Open(startupList);
            }
        }

        /// <summary>
        /// Loads the row in a context that is disposed before Open runs, and silently ignores an
        /// unknown id. A ListDefinitionParseException from Open propagates to the caller.
        /// </summary>
        public void ShowList(int id)
        {
            ListView listView;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                listView = context.ListViews.SingleOrDefault(x => x.Id == id);
            }
            if (listView == null)
            {
                return;
            }
            Open(listInfoConverter.GetListInfo(listView));
        }

        /// <summary>
        /// Offers to save pending changes and discards the result; while a save runs, nothing
        /// happens.
        /// </summary>
        public void Close()
        {
            SaveUnsavedChangesIsSavingWrapper();
        }

        /// <summary>
        /// The definition is applied first, so the snapshot taken afterwards reflects the restored
        /// view rather than the stored text. If ApplyDefinition throws on a bad definition, the
        /// current list, subtype and snapshot are left as they were.
        /// </summary>
        private void Open(IListInfo listInfo)
        {
            ApplyDefinition(listInfo.Definition);
            // A null SubType falls back to All; any other value is cast straight to the enum.
            SelectedListViewSubType = listInfo.SubType.HasValue ? (ListViewSubTypeEnum)listInfo.SubType.Value : ListViewSubTypeEnum.All;
            CurrentDefinitionB.Value = listInfo;
            latestSnapshot = GetCurrentState();

            // Last-used and last-run records are kept per administrator, so nothing is recorded
            // when no administrator is active.
            if (appServices.ActiveAdministratorId.HasValue)
            {
                updateLastUsedSettingTask.Do(listInfo.Id, appServices.ActiveAdministratorId.Value, listType);
                updateLastListViewRunTask.Do(listInfo.Id, appServices.ActiveAdministratorId.Value, listType);
            }
            if (OnNewListSelectedAction != null)
            {
                OnNewListSelectedAction();
            }
        }

        /// <summary>
        /// An empty definition gives the layout of a new list. Throws ListDefinitionParseException
        /// when the definition is not a stored list definition.
        /// </summary>
        private void ApplyDefinition(string definition)
        {
            if (string.IsNullOrWhiteSpace(definition))
            {
                restorableTableView.ResetLayout(columnsToShow);
                if (filterEditor != null)
                {
                    filterEditor.ResetDefinition();
                }
                return;
            }

            XElement root;
            try
            {
                root = XElement.Parse(definition);
            }
            catch (XmlException ex)
            {
                // The parse error is logged here because the thrown exception carries no inner
                // exception.
                Log.Error("A stored list definition could not be read.", ex);
                throw new ListDefinitionParseException();
            }
            // Only a root named ListDefinition is accepted; any other well-formed XML is rejected
            // the same way as unreadable text.
            if (root.Name != DefinitionXmlTagName)
            {
                throw new ListDefinitionParseException();
            }

            var dxDefinition = root.Element(DxDefinitionXmlTagName);
            // A missing or blank grid element resets the layout instead of failing, so a
            // definition that holds only filter state still opens.
            if (dxDefinition == null || string.IsNullOrWhiteSpace(dxDefinition.Value))
            {
                restorableTableView.ResetLayout(columnsToShow);
            }
            else
            {
                restorableTableView.ApplyViewDefinition(dxDefinition.Value);
            }

            var filterPersistInfo = root.Element(FilterPersistInfoXmlTagName);
            // Without a filter editor, the filter element is ignored.
            if (filterEditor != null)
            {
                if (filterPersistInfo == null || string.IsNullOrWhiteSpace(filterPersistInfo.Value))
                {
                    filterEditor.ResetDefinition();
                }
                else
                {
                    filterEditor.RestoreFromDefinition(filterPersistInfo.Value);
                }
            }
        }

        /// <summary>
        /// Returns null before Init. Otherwise it builds the same shape that ApplyDefinition reads,
        /// unformatted, with text content escaped by XElement. For example, a view definition V and
        /// no filter editor give
        /// &lt;ListDefinition&gt;&lt;DxDefinition&gt;V&lt;/DxDefinition&gt;&lt;FilterPersistInfo&gt;&lt;/FilterPersistInfo&gt;&lt;/ListDefinition&gt;.
        /// </summary>
        private string GetCurrentState()
        {
            if (restorableTableView == null)
            {
                return null;
            }
            return new XElement(DefinitionXmlTagName,
                new XElement(DxDefinitionXmlTagName, restorableTableView.GetViewDefinition()),
                new XElement(FilterPersistInfoXmlTagName, FilterEditorPersistInfo ?? string.Empty))
                .ToString(SaveOptions.DisableFormatting);
        }

        private bool CanSave()
        {
            // Evaluated on every CanExecute query, so each query reads the folder chain from the
            // database.
            return !isSaving && CurrentDefinitionB.Value != null && !ListIsReadOnly() && CheckIfUserHasRightsToSave();
        }

        private bool CanSaveAs()
        {
            return !isSaving && restorableTableView != null;
        }

        /// <summary>
        /// Lists in the shared folder tree may be changed only with the right to edit shared lists.
        /// </summary>
        private bool CheckIfUserHasRightsToSave()
        {
            var current = CurrentDefinitionB.Value;
            if (current == null)
            {
                return false;
            }
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                var listView = context.ListViews.SingleOrDefault(x => x.Id == current.Id);
                // Walks up ParentFk to the root folder. For example, list 7 in folder 3 under root
                // 1 reads rows 7, 3 and 1, and the shared test uses root 1's PersonFk.
                while (listView != null && listView.ParentFk.HasValue)
                {
                    var parentId = listView.ParentFk.Value;
                    listView = context.ListViews.SingleOrDefault(x => x.Id == parentId);
                }
                // A root with no owning person is the shared tree; a list whose row is not found
                // counts as not shared.
                var isShared = listView != null && listView.PersonFk == null;
                return !isShared || appServices.CheckAuthorization(ConstantsForListDefinitionModule.AuthEditOrCreateSharedLists);
            }
        }

        private bool ListIsReadOnly()
        {
            return CurrentDefinitionB.Value != null && CurrentDefinitionB.Value.IsImmutable;
        }

        private void SaveCurrentList()
        {
            // Falls back to Save As when there is no current list, the list is immutable, or the
            // user may not edit it.
            if (CurrentDefinitionB.Value == null || ListIsReadOnly() || !CheckIfUserHasRightsToSave())
            {
                SaveListAs();
                return;
            }
            // isSaving is reset in finally, so a failed save does not leave both commands
            // disabled; the after-save callback runs only when the save succeeds.
            isSaving = true;
            try
            {
                SaveListInfo(CurrentDefinitionB.Value.Id, null);
            }
            finally
            {
                isSaving = false;
            }
            if (OnCurrentListAfterSaveAction != null)
            {
                OnCurrentListAfterSaveAction();
            }
        }

        /// <summary>
        /// Asks for a name and stores the current state as a new list in the administrator's private
        /// folder, which then becomes the current list. False when the user cancels.
        /// </summary>
        private bool SaveListAs()
        {
            // Without an active administrator there is no private folder to save into, so nothing
            // happens.
            if (!appServices.ActiveAdministratorId.HasValue)
            {
                return false;
            }
            // The dialog proposes the current list's name, or the resource default for a new list.
            var name = ListNameDialogView.ShowAsDialog(CurrentDefinitionB.Value == null ? ResourcesBureauBase.New_List : CurrentDefinitionB.Value.Name);
            if (name == null)
            {
                return false;
            }

            int newId;
            isSaving = true;
            try
            {
                // The row is created empty and saved first to get its generated Id; SaveListInfo
                // then writes the definition, subtype and name in a second context.
                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    var folderId = listViewDbFacade.GetPrivateFolderId(context, appServices.ActiveAdministratorId.Value, listType);
                    var listView = entityFactory.Create<ListView>();
                    listView.ParentFk = folderId;
                    listView.IsFolder = false;
                    context.ListViews.Add(listView);
                    context.SaveChanges();
                    newId = listView.Id;
                }
                SaveListInfo(newId, name);
            }
            finally
            {
                isSaving = false;
            }
            // Reopening by id re-applies the state just saved, resets the snapshot and records the
            // new list as last used.
            ShowList(newId);
            if (OnCurrentListAfterSaveAction != null)
            {
                OnCurrentListAfterSaveAction();
            }
            return true;
        }

        /// <summary>
        /// Writes the current state (and the name, when one is given) to the stored list.
        /// </summary>
        private void SaveListInfo(int listViewId, string name)
        {
            // The state is built once and used for both the row and the snapshot, so right after a
            // save SaveUnsavedChanges sees no change.
            var state = GetCurrentState();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Single expects exactly one row with this id.
                var listView = context.ListViews.Single(x => x.Id == listViewId);
                listView.Definition = state;
                listView.SubType = (byte)SelectedListViewSubType;
                if (name != null)
                {
                    listView.Name = name;
                }
                context.SaveChanges();
                // CurrentDefinitionB is refreshed from the saved row, so its name and immutability
                // match the stored values.
                CurrentDefinitionB.Value = listInfoConverter.GetListInfo(listView);
            }
            latestSnapshot = state;
        }

        private void ShowStoredLists()
        {
            // Returns early only while a save is running. Otherwise, pending changes have already
            // been offered for saving before the picker opens.
            if (!SaveUnsavedChangesIsSavingWrapper())
            {
                return;
            }
            var treeDialogVM = configurator.Resolve<IListTreeDialogVM>();
            treeDialogVM.TreeVM.ListViewType = listType;
            // The picker starts at the current list's id when there is a current list.
            var id = treeDialogVM.ShowAsDialog(new ListViewTreeView(), CurrentDefinitionB.Value == null ? (int?)null : CurrentDefinitionB.Value.Id);
            if (id.HasValue)
            {
                try
                {
                    ShowList(id.Value);
                }
                catch (ListDefinitionParseException ex)
                {
                    // A definition that cannot be parsed is reported to the user instead of
                    // propagating.
                    ex.ShowAsMessageBox();
                }
            }
        }

        private bool SaveUnsavedChangesIsSavingWrapper()
        {
            // This is the only path that returns false, so a save prompt never opens inside a
            // running save.
            if (isSaving)
            {
                return false;
            }
            return SaveUnsavedChanges();
        }

        /// <summary>
        /// When the list differs from what was last opened or saved, asks whether to save it.
        /// </summary>
        private bool SaveUnsavedChanges()
        {
            // When there is no current list, there is nothing to save, and the change check is
            // skipped.
            if (CurrentDefinitionB.Value == null || compareListDefinitionsTask.AreEqual(latestSnapshot, GetCurrentState()))
            {
                return true;
            }
            // Answering No still returns true, so closing or switching lists goes ahead and the
            // edits are lost. Answering Yes may open Save As, and cancelling that also returns
            // true.
            if (DialogWorkspace.SimpleMessage.YesNo.UserPickedYes(CurrentDefinitionB.Value.Name, ResourcesBureauBase.Current_List_Has_Changed_Do_You_Want_To_Save))
            {
                SaveCurrentList();
            }
            return true;
        }
    }
}
