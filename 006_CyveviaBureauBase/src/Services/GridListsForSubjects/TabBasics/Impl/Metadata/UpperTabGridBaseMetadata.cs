/*
 * Lists the member names of the upper-tab grid base as string constants equal to their
 * identifiers, with PropertyPath getters for thirteen of them. These values are independent of the
 * same-named constants in UpperTabDetailsBaseVMMetadata, such as askIfUserWantsToSaveTask,
 * TabItems, CanClose, Close, Refresh and AfterRefresh, so changing one class leaves the other
 * untouched.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl.Metadata
{
    public static class UpperTabGridBaseMetadata
    {
        public const string askIfUserWantsToSaveTask = "askIfUserWantsToSaveTask";
        public const string OpenColumnChooserTask = "OpenColumnChooserTask";
        public const string Configurator = "Configurator";
        /// <summary>
        /// The string must match the member's spelling letter for letter, since a path built from
        /// it is resolved by name.
        /// </summary>
        public const string ShowSendMailToManyVisibiltyB = "ShowSendMailToManyVisibiltyB";
        public const string SelectedTabItemB = "SelectedTabItemB";
        public const string RowInfoB = "RowInfoB";
        public const string ListManagerVMB = "ListManagerVMB";
        public const string ShowColumnChooserCommand = "ShowColumnChooserCommand";
        public const string RefreshCommand = "RefreshCommand";
        public const string ExportCommand = "ExportCommand";
        public const string CreateCommand = "CreateCommand";
        public const string ColumnChooserSource = "ColumnChooserSource";
        /// <summary>
        /// TabItems gets a path here and in UpperTabDetailsBaseVMMetadata; both resolve the same
        /// name on whatever source object the binding has.
        /// </summary>
        public const string TabItems = "TabItems";
        public const string CurrentUpperTabDetailVM = "CurrentUpperTabDetailVM";
        public const string View = "View";
        public const string CanClose = "CanClose";
        public const string Close = "Close";
        public const string Refresh = "Refresh";
        public const string AfterRefresh = "AfterRefresh";
        /// <summary>
        /// CreateNew, RefreshList, RefreshListAsync and CloseTab, like the group below, are kept
        /// only as strings.
        /// </summary>
        public const string CreateNew = "CreateNew";
        public const string RefreshList = "RefreshList";
        public const string RefreshListAsync = "RefreshListAsync";
        public const string CloseTab = "CloseTab";

        /// <summary>
        /// These four names stand apart after the blank line and have no PropertyPath.
        /// </summary>
        public const string DefaultAskIfUserWantsToSaveTask = "DefaultAskIfUserWantsToSaveTask";
        public const string DefaultAskUserIfHeWantsToSave = "DefaultAskUserIfHeWantsToSave";
        public const string DisposePreviousIfPossible = "DisposePreviousIfPossible";
        public const string Remove = "Remove";

        /// <summary>
        /// Each getter returns a new PropertyPath per call; reading one twice gives two distinct
        /// but equivalent objects.
        /// </summary>
        public static PropertyPath ShowSendMailToManyVisibiltyBPath { get { return new PropertyPath(ShowSendMailToManyVisibiltyB); } }
        public static PropertyPath SelectedTabItemBPath { get { return new PropertyPath(SelectedTabItemB); } }
        public static PropertyPath RowInfoBPath { get { return new PropertyPath(RowInfoB); } }
        public static PropertyPath ListManagerVMBPath { get { return new PropertyPath(ListManagerVMB); } }
        public static PropertyPath ShowColumnChooserCommandPath { get { return new PropertyPath(ShowColumnChooserCommand); } }
        public static PropertyPath RefreshCommandPath { get { return new PropertyPath(RefreshCommand); } }
        public static PropertyPath ExportCommandPath { get { return new PropertyPath(ExportCommand); } }
        public static PropertyPath CreateCommandPath { get { return new PropertyPath(CreateCommand); } }
        public static PropertyPath ColumnChooserSourcePath { get { return new PropertyPath(ColumnChooserSource); } }
        public static PropertyPath TabItemsPath { get { return new PropertyPath(TabItems); } }
        public static PropertyPath CurrentUpperTabDetailVMPath { get { return new PropertyPath(CurrentUpperTabDetailVM); } }
        public static PropertyPath ViewPath { get { return new PropertyPath(View); } }
        public static PropertyPath AfterRefreshPath { get { return new PropertyPath(AfterRefresh); } }

    }
}
