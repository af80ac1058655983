/*
 * Lists the editor interface's member names as constants, with property and method names mixed in
 * one region. The six property names each carry a PropertyPath, and the four method names do not.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the IEditorVM properties.
    /// </summary>
    public static class IEditorVMMetadata {

        #region Properties

        public const string IsCheckedB = "IsCheckedB";
        public static PropertyPath IsCheckedBPath => new PropertyPath(IsCheckedB);

        public const string TextB = "TextB";
        public static PropertyPath TextBPath => new PropertyPath(TextB);

        public const string Parent = "Parent";
        public static PropertyPath ParentPath => new PropertyPath(Parent);

        /// <summary>
        /// Reset, Init, Decorate and SetIdle sit in the Properties region here, unlike in
        /// EditorVMMetadata, but they are method names and have strings only.
        /// </summary>
        public const string Reset = "Reset";

        public const string Init = "Init";

        public const string Decorate = "Decorate";

        public const string SetIdle = "SetIdle";

        public const string IsValidB = "IsValidB";
        public static PropertyPath IsValidBPath => new PropertyPath(IsValidB);

        public const string SortIndex = "SortIndex";
        public static PropertyPath SortIndexPath => new PropertyPath(SortIndex);

        public const string IsSplitter = "IsSplitter";
        public static PropertyPath IsSplitterPath => new PropertyPath(IsSplitter);

        #endregion
    }
}
