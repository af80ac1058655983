/*
 * Holds the apply-changes task's member names as string constants, split into properties and
 * methods. Only ValidEditors also gets a PropertyPath, which is built fresh on each read.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the ApplyChangesTask properties.
    /// </summary>
    public static class ApplyChangesTaskMetadata {

        #region Properties

        /// <summary>
        /// Lower-case names such as this one are given only as strings, with no PropertyPath.
        /// </summary>
        public const string container = "container";

        public const string editors = "editors";

        public const string setupPerformed = "setupPerformed";

        public const string loadEntityService = "loadEntityService";

        public const string ValidEditors = "ValidEditors";
        public static PropertyPath ValidEditorsPath => new PropertyPath(ValidEditors);

        #endregion

        #region Methods

        public const string Setup = "Setup";

        public const string Handle = "Handle";

        public const string IsCustomFieldEditorUpdateIgnored = "IsCustomFieldEditorUpdateIgnored";

        #endregion
    }
}
