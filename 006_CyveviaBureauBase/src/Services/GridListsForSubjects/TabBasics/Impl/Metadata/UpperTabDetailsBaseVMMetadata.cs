/*
 * Names the members of the upper-tab details view model as string constants, each value matching
 * its identifier, and builds PropertyPath objects for some of them. The constants cover fields,
 * commands, properties and methods alike; fourteen of them get a path, each allocated anew per
 * read. Nothing links a constant to the member it names, so renaming that member means editing the
 * string here by hand.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl.Metadata
{
    public static class UpperTabDetailsBaseVMMetadata
    {
        public const string Container = "Container";
        public const string ContextRegistrationName = "ContextRegistrationName";
        /// <summary>
        /// Lower-case and underscore-prefixed entries such as validationState, subject and _isValid
        /// keep their exact spelling, underscore included; none of them gets a PropertyPath.
        /// </summary>
        public const string validationState = "validationState";
        public const string Facade = "Facade";
        public const string subject = "subject";
        public const string askIfUserWantsToSaveTask = "askIfUserWantsToSaveTask";
        public const string _isValid = "_isValid";
        public const string _ssnIsValid = "_ssnIsValid";
        public const string _isValidated = "_isValidated";
        public const string configurator = "configurator";
        public const string SaveCommand = "SaveCommand";
        public const string DeleteCommand = "DeleteCommand";
        public const string CloseCommand = "CloseCommand";
        public const string RefreshCmd = "RefreshCmd";
        public const string SelectedTabKeyB = "SelectedTabKeyB";
        public const string CurrentInnerTabB = "CurrentInnerTabB";
        public const string TabHeaderTextB = "TabHeaderTextB";
        public const string IsDisposed = "IsDisposed";
        public const string TabItems = "TabItems";
        public const string HasChanges = "HasChanges";
        public const string Subject = "Subject";
        public const string IsSubjectValid = "IsSubjectValid";
        /// <summary>
        /// CanClose has no PropertyPath while CanBeSafelyClosed does, so only the latter can be
        /// bound through this class.
        /// </summary>
        public const string CanClose = "CanClose";
        public const string CanBeSafelyClosed = "CanBeSafelyClosed";
        /// <summary>
        /// The identifier swaps the dot for an underscore because a C# name cannot hold one; the
        /// value keeps the dotted form, and no PropertyPath is built from it, which matters because
        /// WPF reads a dot in a path as two property steps.
        /// </summary>
        public const string IGuardedClose_Close = "IGuardedClose.Close";
        public const string Close = "Close";
        public const string OnSubjectChanging = "OnSubjectChanging";
        public const string OnSubjectChanged = "OnSubjectChanged";
        public const string SubjectPropertyChanged = "SubjectPropertyChanged";
        public const string CanDeleteCurrent = "CanDeleteCurrent";
        public const string DeleteCurrent = "DeleteCurrent";
        public const string Save = "Save";
        public const string AfterSave = "AfterSave";
        public const string OnSelectedTabKeyChanged = "OnSelectedTabKeyChanged";
        public const string SetSelectedTabKey = "SetSelectedTabKey";
        public const string CanSave = "CanSave";
        public const string Dispose = "Dispose";
        public const string RevertChangesAndClose = "RevertChangesAndClose";

        /// <summary>
        /// Refresh through CheckIfEmailIsAlreadyExistingOnOtherPerson form a second group; of these
        /// only AfterRefresh is exposed as a PropertyPath.
        /// </summary>
        public const string Refresh = "Refresh";
        public const string PrepareSubjectContext = "PrepareSubjectContext";
        public const string GetRefreshSubjectContext = "GetRefreshSubjectContext";
        public const string RefreshContext = "RefreshContext";
        public const string AfterRefresh = "AfterRefresh";
        public const string CheckIfEmailIsAlreadyExistingOnOtherPerson = "CheckIfEmailIsAlreadyExistingOnOtherPerson";

        /// <summary>
        /// Example: SaveCommandPath yields a PropertyPath whose single step is "SaveCommand",
        /// resolved against whatever source the binding uses.
        /// </summary>
        public static PropertyPath SaveCommandPath { get { return new PropertyPath(SaveCommand); } }
        public static PropertyPath DeleteCommandPath { get { return new PropertyPath(DeleteCommand); } }
        public static PropertyPath CloseCommandPath { get { return new PropertyPath(CloseCommand); } }
        public static PropertyPath RefreshCmdPath { get { return new PropertyPath(RefreshCmd); } }
        public static PropertyPath SelectedTabKeyBPath { get { return new PropertyPath(SelectedTabKeyB); } }
        public static PropertyPath CurrentInnerTabBPath { get { return new PropertyPath(CurrentInnerTabB); } }
        public static PropertyPath TabHeaderTextBPath { get { return new PropertyPath(TabHeaderTextB); } }
        /// <summary>
        /// A binding built from one of these paths looks the value up by name at run time, so a
        /// typo in a constant shows up as a binding error rather than a compile error.
        /// </summary>
        public static PropertyPath IsDisposedPath { get { return new PropertyPath(IsDisposed); } }
        public static PropertyPath TabItemsPath { get { return new PropertyPath(TabItems); } }
        public static PropertyPath HasChangesPath { get { return new PropertyPath(HasChanges); } }
        public static PropertyPath SubjectPath { get { return new PropertyPath(Subject); } }
        public static PropertyPath IsSubjectValidPath { get { return new PropertyPath(IsSubjectValid); } }
        public static PropertyPath CanBeSafelyClosedPath { get { return new PropertyPath(CanBeSafelyClosed); } }
        public static PropertyPath AfterRefreshPath { get { return new PropertyPath(AfterRefresh); } }
    }
}
