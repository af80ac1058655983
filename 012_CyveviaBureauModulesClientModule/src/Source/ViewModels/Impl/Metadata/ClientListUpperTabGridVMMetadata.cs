/*
 * Holds the member names of an upper tab grid view model for the client list as string constants,
 * and wraps the bindable ones in WPF PropertyPath properties. Each constant's value is its own
 * identifier, and each Path getter builds a new one-step PropertyPath from the matching constant
 * on every read. Only the names from ShowSavedListVisibleB through CurrentDetailVM, plus the two
 * KeyGContolPressedCmd and KeyTContolPressedCmd names, have paths. Lookups through these strings
 * are by exact spelling, so a renamed target member needs its constant's value changed too.
 */
using Cyvevia.Bureau.Integration;
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    public static class ClientListUpperTabGridVMMetadata
    {
        /// <summary>
        /// Log through StartMomentGroupUpdate have no Path property and are available only as
        /// strings.
        /// </summary>
        public const string Log = "Log";
        public const string container = "container";
        public const string DefaultColumns = "DefaultColumns";
        public const string getSingleCommandVM = "getSingleCommandVM";
        public const string listDefinitionManager = "listDefinitionManager";
        public const string preventNavigatingFromDirtyRowTask = "preventNavigatingFromDirtyRowTask";
        public const string showDetailTabTask = "showDetailTabTask";
        public const string showPreviewTask = "showPreviewTask";
        public const string currentDetailVM = "currentDetailVM";
        public const string appServices = "appServices";
        public const string dataFacade = "dataFacade";
        public const string entityGuidService = "entityGuidService";
        public const string isUpperGridUpdating = "isUpperGridUpdating";
        /// <summary>
        /// The "...CommandExecute" form here and the "...CmdExecute" form on the next line are
        /// separate strings; each matches only a member spelled exactly that way.
        /// </summary>
        public const string KeyGContolPressedCommandExecute = "KeyGContolPressedCommandExecute";
        public const string KeyTContolPressedCmdExecute = "KeyTContolPressedCmdExecute";
        public const string EditQueryCommandExecute = "EditQueryCommandExecute";
        public const string StartMomentGroupUpdate = "StartMomentGroupUpdate";

        /// <summary>
        /// From here on, most command and VM names get a path, while method-like names such as
        /// RefreshList or SetupTableView stay string-only.
        /// </summary>
        public const string ShowSavedListVisibleB = "ShowSavedListVisibleB";
        public const string FilterEditorVMB = "FilterEditorVMB";
        public const string UseOfChangeGroupAuthorizedB = "UseOfChangeGroupAuthorizedB";
        public const string ChangeGroupCommand = "ChangeGroupCommand";
        public const string MomentGroupCommand = "MomentGroupCommand";
        public const string PrintLabelsCommand = "PrintLabelsCommand";
        public const string EditQueryCommand = "EditQueryCommand";
        public const string SendEmailToManyCommand = "SendEmailToManyCommand";
        public const string NewClientButtonVM = "NewClientButtonVM";
        public const string ListType = "ListType";
        public const string CurrentUpperTabDetailVM = "CurrentUpperTabDetailVM";
        /// <summary>
        /// currentDetailVM and CurrentDetailVM differ only in the first letter; the path further
        /// down uses the Pascal-case one.
        /// </summary>
        public const string CurrentDetailVM = "CurrentDetailVM";
        public const string RefreshList = "RefreshList";
        public const string RefreshListAsync = "RefreshListAsync";
        public const string CurrentDetailVMHasValues = "CurrentDetailVMHasValues";
        public const string RefreshSource = "RefreshSource";
        public const string GetActiveOrInactiveClients = "GetActiveOrInactiveClients";
        public const string GetDetailTabItem = "GetDetailTabItem";
        public const string ShowClientList = "ShowClientList";
        public const string KeyGContolPressedCmd = "KeyGContolPressedCmd";
        public const string KeyTContolPressedCmd = "KeyTContolPressedCmd";
        public const string SetupTableView = "SetupTableView";
        public const string BeforeLayoutRefresh = "BeforeLayoutRefresh";
        public const string GetFilterResult = "GetFilterResult";
        public const string SetupList = "SetupList";
        public const string StartClientGroupUpdate = "StartClientGroupUpdate";
        public const string StartLabelPrinting = "StartLabelPrinting";
        public const string CreateNewEntity = "CreateNewEntity";
        public const string SendEmailToManyCanExecute = "SendEmailToManyCanExecute";
        /// <summary>
        /// wrapperList is lower-case and string-only, and it sits among the Pascal-case names.
        /// </summary>
        public const string wrapperList = "wrapperList";
        public const string SendEmailToMany = "SendEmailToMany";
        public const string RemoveWrapperFromListAndStopSubscribing = "RemoveWrapperFromListAndStopSubscribing";

        /// <summary>
        /// Returns a newly constructed PropertyPath on each read, parsed as a single property name
        /// since the value has no dots or indexers.
        /// </summary>
        public static PropertyPath ShowSavedListVisibleBPath
        {
            get { return new PropertyPath(ShowSavedListVisibleB); }
        }

        public static PropertyPath FilterEditorVMBPath
        {
            get { return new PropertyPath(FilterEditorVMB); }
        }

        public static PropertyPath UseOfChangeGroupAuthorizedBPath
        {
            get { return new PropertyPath(UseOfChangeGroupAuthorizedB); }
        }

        public static PropertyPath ChangeGroupCommandPath
        {
            get { return new PropertyPath(ChangeGroupCommand); }
        }

        public static PropertyPath MomentGroupCommandPath
        {
            get { return new PropertyPath(MomentGroupCommand); }
        }

        public static PropertyPath PrintLabelsCommandPath
        {
            get { return new PropertyPath(PrintLabelsCommand); }
        }

        public static PropertyPath EditQueryCommandPath
        {
            get { return new PropertyPath(EditQueryCommand); }
        }

        public static PropertyPath SendEmailToManyCommandPath
        {
            get { return new PropertyPath(SendEmailToManyCommand); }
        }

        public static PropertyPath NewClientButtonVMPath
        {
            get { return new PropertyPath(NewClientButtonVM); }
        }

        public static PropertyPath ListTypePath
        {
            get { return new PropertyPath(ListType); }
        }

        public static PropertyPath CurrentUpperTabDetailVMPath
        {
            get { return new PropertyPath(CurrentUpperTabDetailVM); }
        }

        public static PropertyPath CurrentDetailVMPath
        {
            get { return new PropertyPath(CurrentDetailVM); }
        }

        /// <summary>
        /// Built from the "Cmd" constant, not from KeyGContolPressedCommandExecute.
        /// </summary>
        public static PropertyPath KeyGContolPressedCmdPath
        {
            get { return new PropertyPath(KeyGContolPressedCmd); }
        }

        public static PropertyPath KeyTContolPressedCmdPath
        {
            get { return new PropertyPath(KeyTContolPressedCmd); }
        }
    }
}
