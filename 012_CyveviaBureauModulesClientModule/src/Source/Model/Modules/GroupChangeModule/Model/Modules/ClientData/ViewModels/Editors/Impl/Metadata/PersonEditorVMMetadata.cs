/*
 * Names the person editor view model's Action and EditorType properties, each with a PropertyPath,
 * and its Decorate method. IPersonEditorVMMetadata repeats the two property names.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System;
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the PersonEditorVM properties.
    /// </summary>
    public static class PersonEditorVMMetadata {

        #region Properties

        public const string Action = "Action";
        /// <summary>
        /// A new PropertyPath is parsed from the Action string on each read.
        /// </summary>
        public static PropertyPath ActionPath => new PropertyPath(Action);

        public const string EditorType = "EditorType";
        public static PropertyPath EditorTypePath => new PropertyPath(EditorType);

        #endregion

        #region Methods

        public const string Decorate = "Decorate";

        #endregion
    }
}
