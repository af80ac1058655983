/*
 * Gives the person editor interface's Action and EditorType property names as constants, each with
 * a PropertyPath created anew on every read. The values match PersonEditorVMMetadata.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Metadata {
    using System;
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the IPersonEditorVM properties.
    /// </summary>
    public static class IPersonEditorVMMetadata {

        #region Properties

        public const string Action = "Action";
        public static PropertyPath ActionPath => new PropertyPath(Action);

        public const string EditorType = "EditorType";
        public static PropertyPath EditorTypePath => new PropertyPath(EditorType);

        #endregion
    }
}
