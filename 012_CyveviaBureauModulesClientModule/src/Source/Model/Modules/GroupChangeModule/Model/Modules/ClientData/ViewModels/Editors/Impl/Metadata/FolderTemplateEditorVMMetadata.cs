/*
 * Names the folder-template editor view model's members as constants and nests
 * FolderTemplateSlimMetadata, which does the same for the Id and Name of FolderTemplateSlim.
 * Client and FolderTemplateSlimList each pair with a PropertyPath, while configurator,
 * GetListOfFolderTemplates, folderTemplateSlimList and Decorate are strings only.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the FolderTemplateEditorVM properties.
    /// </summary>
    public static class FolderTemplateEditorVMMetadata {

        #region Properties

        public const string configurator = "configurator";

        public const string GetListOfFolderTemplates = "GetListOfFolderTemplates";

        public const string Client = "Client";
        public static PropertyPath ClientPath => new PropertyPath(Client);

        /// <summary>
        /// Differs from FolderTemplateSlimList only in the case of its first letter.
        /// </summary>
        public const string folderTemplateSlimList = "folderTemplateSlimList";

        public const string FolderTemplateSlimList = "FolderTemplateSlimList";
        public static PropertyPath FolderTemplateSlimListPath => new PropertyPath(FolderTemplateSlimList);

        #endregion

        #region Methods

        public const string Decorate = "Decorate";

        #endregion

        /// <summary>
        /// This class contains metadata information for the FolderTemplateSlim properties.
        /// </summary>
        public static class FolderTemplateSlimMetadata {

            #region Properties

            public const string Id = "Id";
            /// <summary>
            /// Reached as FolderTemplateEditorVMMetadata.FolderTemplateSlimMetadata.IdPath, so it
            /// does not clash with the Id names in the custom-field classes.
            /// </summary>
            public static PropertyPath IdPath => new PropertyPath(Id);

            public const string Name = "Name";
            public static PropertyPath NamePath => new PropertyPath(Name);

            #endregion
        }
    }
}
