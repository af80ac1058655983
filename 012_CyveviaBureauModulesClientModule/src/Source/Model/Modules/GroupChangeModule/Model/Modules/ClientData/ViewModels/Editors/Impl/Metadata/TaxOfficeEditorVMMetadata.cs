/*
 * Names the tax-office editor view model's members as constants. GetTaxOfficeCommand and Client
 * come with PropertyPath getters, and the other four names are plain strings.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the TaxOfficeEditorVM properties.
    /// </summary>
    public static class TaxOfficeEditorVMMetadata {

        #region Properties

        public const string entityFactory = "entityFactory";

        public const string appServices = "appServices";

        /// <summary>
        /// Kept apart from GetTaxOfficeCommand below: this name has no PropertyPath, while that one
        /// has a getter that builds a new path per read.
        /// </summary>
        public const string GetTaxOfficeCommandExecute = "GetTaxOfficeCommandExecute";

        public const string GetTaxOfficeCommand = "GetTaxOfficeCommand";
        public static PropertyPath GetTaxOfficeCommandPath => new PropertyPath(GetTaxOfficeCommand);

        public const string Client = "Client";
        public static PropertyPath ClientPath => new PropertyPath(Client);

        #endregion

        #region Methods

        public const string Decorate = "Decorate";

        #endregion
    }
}
