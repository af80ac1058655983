namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the NjReferenceComboEditorVM properties.
    /// </summary>
    public static class NjReferenceComboEditorVMMetadata {

        #region Properties

        /// <summary>
        /// Must equal INjReferenceComboEditorVMMetadata.SourceTypeB.
        /// </summary>
        public const string SourceTypeB = "SourceTypeB";
        public static PropertyPath SourceTypeBPath => new PropertyPath(SourceTypeB);

        #endregion
    }
}
