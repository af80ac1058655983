/*
 * Lists the base editor view model's member names as constants: eight properties, each with a
 * PropertyPath built on read, then four method names as strings only. IEditorVMMetadata mirrors
 * every name here except SetIdleCommand and NewValueB, so a rename applies to both files.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the EditorVM properties.
    /// </summary>
    public static class EditorVMMetadata {

        #region Properties

        public const string SetIdleCommand = "SetIdleCommand";
        /// <summary>
        /// A fresh PropertyPath is created on each access, so two reads never return the same
        /// object.
        /// </summary>
        public static PropertyPath SetIdleCommandPath => new PropertyPath(SetIdleCommand);

        public const string NewValueB = "NewValueB";
        public static PropertyPath NewValueBPath => new PropertyPath(NewValueB);

        public const string IsValidB = "IsValidB";
        public static PropertyPath IsValidBPath => new PropertyPath(IsValidB);

        public const string IsCheckedB = "IsCheckedB";
        public static PropertyPath IsCheckedBPath => new PropertyPath(IsCheckedB);

        public const string TextB = "TextB";
        public static PropertyPath TextBPath => new PropertyPath(TextB);

        public const string Parent = "Parent";
        public static PropertyPath ParentPath => new PropertyPath(Parent);

        public const string SortIndex = "SortIndex";
        public static PropertyPath SortIndexPath => new PropertyPath(SortIndex);

        public const string IsSplitter = "IsSplitter";
        public static PropertyPath IsSplitterPath => new PropertyPath(IsSplitter);

        #endregion

        #region Methods

        /// <summary>
        /// Reset, Init, Decorate and SetIdle are method names. Decorate also appears in several
        /// other editor metadata classes in this folder.
        /// </summary>
        public const string Reset = "Reset";

        public const string Init = "Init";

        public const string Decorate = "Decorate";

        public const string SetIdle = "SetIdle";

        #endregion
    }
}
