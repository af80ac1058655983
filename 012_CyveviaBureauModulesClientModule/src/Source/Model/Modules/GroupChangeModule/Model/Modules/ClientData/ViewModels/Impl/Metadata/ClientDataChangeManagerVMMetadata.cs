/*
 * Names the client-data change manager view model's members as constants: two lower-case names as
 * plain strings, eight property names each paired with a PropertyPath, and seven method names.
 * UsedEditorsB and Refresh also appear in IClientDataChangeManagerVMMetadata, so a rename there
 * must be matched here.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the ClientDataChangeManagerVM properties.
    /// </summary>
    public static class ClientDataChangeManagerVMMetadata {

        #region Properties

        /// <summary>
        /// Like applyChangesTask below, this name has no PropertyPath.
        /// </summary>
        public const string synchronizeFieldsTask = "synchronizeFieldsTask";

        public const string applyChangesTask = "applyChangesTask";

        public const string IdleEditorsViewSource = "IdleEditorsViewSource";
        public static PropertyPath IdleEditorsViewSourcePath => new PropertyPath(IdleEditorsViewSource);

        public const string EditorToAddB = "EditorToAddB";
        public static PropertyPath EditorToAddBPath => new PropertyPath(EditorToAddB);

        public const string AddEditorCommand = "AddEditorCommand";
        /// <summary>
        /// Each command property name has a method with the same stem under Methods, such as
        /// AddEditorCommand and AddEditor. The two are separate constants.
        /// </summary>
        public static PropertyPath AddEditorCommandPath => new PropertyPath(AddEditorCommand);

        public const string RefreshCommand = "RefreshCommand";
        public static PropertyPath RefreshCommandPath => new PropertyPath(RefreshCommand);

        public const string MakeAllIdleCommand = "MakeAllIdleCommand";
        public static PropertyPath MakeAllIdleCommandPath => new PropertyPath(MakeAllIdleCommand);

        public const string DeselectAllCommand = "DeselectAllCommand";
        public static PropertyPath DeselectAllCommandPath => new PropertyPath(DeselectAllCommand);

        public const string SelectAllCommand = "SelectAllCommand";
        public static PropertyPath SelectAllCommandPath => new PropertyPath(SelectAllCommand);

        public const string UsedEditorsB = "UsedEditorsB";
        /// <summary>
        /// Returns a new PropertyPath built from UsedEditorsB each time it is read.
        /// </summary>
        public static PropertyPath UsedEditorsBPath => new PropertyPath(UsedEditorsB);

        #endregion

        #region Methods

        public const string Refresh = "Refresh";

        public const string SelectAll = "SelectAll";

        public const string DeselectAll = "DeselectAll";

        public const string MakeAllIdle = "MakeAllIdle";

        public const string AddEditor = "AddEditor";

        /// <summary>
        /// ApplyChange and CanApplyChange are listed as methods only, and no command name for them
        /// appears in this class.
        /// </summary>
        public const string ApplyChange = "ApplyChange";

        public const string CanApplyChange = "CanApplyChange";

        #endregion
    }
}
