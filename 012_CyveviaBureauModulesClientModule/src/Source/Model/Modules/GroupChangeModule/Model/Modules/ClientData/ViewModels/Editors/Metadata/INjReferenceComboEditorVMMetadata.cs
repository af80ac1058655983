namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the INjReferenceComboEditorVM properties.
    /// </summary>
    public static class INjReferenceComboEditorVMMetadata {

        #region Properties

        /// <summary>
        /// Interface counterpart of NjReferenceComboEditorVMMetadata.SourceTypeB; both must stay
        /// equal.
        /// </summary>
        public const string SourceTypeB = "SourceTypeB";
        public static PropertyPath SourceTypeBPath => new PropertyPath(SourceTypeB);

        #endregion
    }
}
