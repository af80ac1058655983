/*
 * Gives the interface's member names as constants, a subset of those in
 * SynchronizeFieldsTaskMetadata: the two editor collections, each with a PropertyPath, and
 * Refresh.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Model.Tasks.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the ISynchronizeFieldsTask properties.
    /// </summary>
    public static class ISynchronizeFieldsTaskMetadata {

        #region Properties

        public const string IdleEditors = "IdleEditors";
        public static PropertyPath IdleEditorsPath => new PropertyPath(IdleEditors);

        public const string UsedEditors = "UsedEditors";
        public static PropertyPath UsedEditorsPath => new PropertyPath(UsedEditors);

        #endregion

        #region Methods

        /// <summary>
        /// Refresh is a method name and has no PropertyPath.
        /// </summary>
        public const string Refresh = "Refresh";

        #endregion
    }
}
