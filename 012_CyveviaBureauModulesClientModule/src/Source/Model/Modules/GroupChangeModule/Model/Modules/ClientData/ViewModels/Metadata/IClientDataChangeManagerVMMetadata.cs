/*
 * Gives the two names the change manager interface exposes: UsedEditorsB with a PropertyPath, and
 * the Refresh method as a string. Both match ClientDataChangeManagerVMMetadata.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the IClientDataChangeManagerVM properties.
    /// </summary>
    public static class IClientDataChangeManagerVMMetadata {

        #region Properties

        public const string UsedEditorsB = "UsedEditorsB";
        public static PropertyPath UsedEditorsBPath => new PropertyPath(UsedEditorsB);

        #endregion

        #region Methods

        public const string Refresh = "Refresh";

        #endregion
    }
}
