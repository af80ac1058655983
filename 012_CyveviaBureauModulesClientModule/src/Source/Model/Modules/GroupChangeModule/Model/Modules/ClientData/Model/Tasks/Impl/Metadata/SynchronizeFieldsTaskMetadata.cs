/*
 * Lists the names of the field-synchronizing task's members as constants, and gives IdleEditors
 * and UsedEditors PropertyPath getters for use in bindings. The Refresh, IdleEditors and
 * UsedEditors values match those in ISynchronizeFieldsTaskMetadata, so a rename has to be made in
 * both classes.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the SynchronizeFieldsTask properties.
    /// </summary>
    public static class SynchronizeFieldsTaskMetadata {

        #region Properties

        public const string container = "container";

        public const string IdleEditors = "IdleEditors";
        /// <summary>
        /// Returns a new PropertyPath on every access, parsed from the IdleEditors string.
        /// </summary>
        public static PropertyPath IdleEditorsPath => new PropertyPath(IdleEditors);

        public const string UsedEditors = "UsedEditors";
        public static PropertyPath UsedEditorsPath => new PropertyPath(UsedEditors);

        #endregion

        #region Methods

        public const string Refresh = "Refresh";

        public const string HandleRemovedCustomFieldDefinitions = "HandleRemovedCustomFieldDefinitions";

        public const string HandleNewCustomFieldDefinitions = "HandleNewCustomFieldDefinitions";

        public const string UpdateExisting = "UpdateExisting";

        public const string GetCustomFieldsFromDb = "GetCustomFieldsFromDb";

        public const string Map = "Map";

        public const string UsedEditorCollectionChanged = "UsedEditorCollectionChanged";

        #endregion
    }
}
