/*
 * Names the fields, properties, commands and methods of a person-list-manager view model as string
 * constants equal to their identifiers. It provides PropertyPath getters for the eleven
 * capitalised bindable names from FilterEditorPersistInfo to CanBeSafelyClosed. Lower-case field
 * names, the ...XmlTagName entries, Log and all method names exist only as strings. Each path
 * getter parses its constant into a new PropertyPath on every access, so results are never shared.
 * The strings are not checked by the compiler against any member, so renaming elsewhere requires
 * editing the matching constant and, where present, its path getter.
 */
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Metadata;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels.Impl.Metadata
{
    public static class PersonListManagerVMMetadata
    {
        #region Property Path Expression
        /// <summary>
        /// There is one getter per capitalised constant in the field region, all eleven of them. A
        /// new name added there gets no path until a getter is written for it here.
        /// </summary>
        public static System.Windows.PropertyPath FilterEditorPersistInfoPath { get { return new System.Windows.PropertyPath(FilterEditorPersistInfo); } }
        public static System.Windows.PropertyPath SelectedListViewSubTypePath { get { return new System.Windows.PropertyPath(SelectedListViewSubType); } }
        public static System.Windows.PropertyPath IsSavingPath { get { return new System.Windows.PropertyPath(IsSaving); } }
        public static System.Windows.PropertyPath SaveCommandPath { get { return new System.Windows.PropertyPath(SaveCommand); } }
        public static System.Windows.PropertyPath SaveAsCommandPath { get { return new System.Windows.PropertyPath(SaveAsCommand); } }
        public static System.Windows.PropertyPath ShowStoredListsCommandPath { get { return new System.Windows.PropertyPath(ShowStoredListsCommand); } }
        public static System.Windows.PropertyPath CurrentDefinitionBPath { get { return new System.Windows.PropertyPath(CurrentDefinitionB); } }
        public static System.Windows.PropertyPath OnNewListSelectedActionPath { get { return new System.Windows.PropertyPath(OnNewListSelectedAction); } }
        public static System.Windows.PropertyPath OnCurrentListAfterSaveActionPath { get { return new System.Windows.PropertyPath(OnCurrentListAfterSaveAction); } }
        public static System.Windows.PropertyPath RestorableTableViewPath { get { return new System.Windows.PropertyPath(RestorableTableView); } }
        public static System.Windows.PropertyPath CanBeSafelyClosedPath { get { return new System.Windows.PropertyPath(CanBeSafelyClosed); } }
        #endregion

        #region Field Declarations
        /// <summary>
        /// These hold their own identifier text, for example "DxDefinitionXmlTagName", not any XML
        /// tag value the named members may carry.
        /// </summary>
        public const string DxDefinitionXmlTagName = "DxDefinitionXmlTagName";
        public const string DefinitionXmlTagName = "DefinitionXmlTagName";
        public const string FilterPersistInfoXmlTagName = "FilterPersistInfoXmlTagName";
        /// <summary>
        /// The lower-case entries from columnsToShow to appServices have no PropertyPath getters,
        /// and their text is case-sensitive. For example, isSaving and IsSaving, and
        /// restorableTableView and RestorableTableView, are distinct strings.
        /// </summary>
        public const string columnsToShow = "columnsToShow";
        public const string Log = "Log";
        public const string adminId = "adminId";
        public const string compareListDefinitionsTask = "compareListDefinitionsTask";
        public const string configurator = "configurator";
        public const string entityFactory = "entityFactory";
        public const string findStartupListTask = "findStartupListTask";
        public const string listInfoConverter = "listInfoConverter";
        public const string listViewDbFacade = "listViewDbFacade";
        public const string treeDialogVM = "treeDialogVM";
        public const string updateLastUsedSettingTask = "updateLastUsedSettingTask";
        public const string updateLastListViewRunTask = "updateLastListViewRunTask";
        public const string filterEditor = "filterEditor";
        public const string latestSnapshot = "latestSnapshot";
        public const string listType = "listType";
        public const string restorableTableView = "restorableTableView";
        public const string isSaving = "isSaving";
        public const string appServices = "appServices";
        /// <summary>
        /// From here to CanBeSafelyClosed, each constant has a matching ...Path getter above. The
        /// getter holds no text of its own and reads the constant, so editing this value also
        /// changes the path.
        /// </summary>
        public const string FilterEditorPersistInfo = "FilterEditorPersistInfo";
        public const string SelectedListViewSubType = "SelectedListViewSubType";
        public const string IsSaving = "IsSaving";
        public const string SaveCommand = "SaveCommand";
        public const string SaveAsCommand = "SaveAsCommand";
        public const string ShowStoredListsCommand = "ShowStoredListsCommand";
        public const string CurrentDefinitionB = "CurrentDefinitionB";
        public const string OnNewListSelectedAction = "OnNewListSelectedAction";
        public const string OnCurrentListAfterSaveAction = "OnCurrentListAfterSaveAction";
        public const string RestorableTableView = "RestorableTableView";
        public const string CanBeSafelyClosed = "CanBeSafelyClosed";
        #endregion

        #region Methods
        /// <summary>
        /// Method names are plain strings with no PropertyPath. Close and Init here are separate
        /// constants from any same-named entries in other metadata classes, even where the text
        /// matches.
        /// </summary>
        public const string Close = "Close";
        public const string Init = "Init";
        public const string ShowList = "ShowList";
        public const string CanSave = "CanSave";
        public const string CanSaveAs = "CanSaveAs";
        public const string SaveListAs = "SaveListAs";
        public const string SaveCurrentList = "SaveCurrentList";
        public const string SaveListInfo = "SaveListInfo";
        public const string ShowStoredLists = "ShowStoredLists";
        public const string ApplyDefinition = "ApplyDefinition";
        public const string GetCurrentState = "GetCurrentState";
        /// <summary>
        /// SaveUnsavedChangesIsSavingWrapper and SaveUnsavedChanges are separate strings. A lookup
        /// by the shorter name does not match the longer one.
        /// </summary>
        public const string SaveUnsavedChangesIsSavingWrapper = "SaveUnsavedChangesIsSavingWrapper";
        public const string SaveUnsavedChanges = "SaveUnsavedChanges";
        public const string CheckIfUserHasRightsToSave = "CheckIfUserHasRightsToSave";
        public const string ListIsReadOnly = "ListIsReadOnly";
        #endregion
    }
}
