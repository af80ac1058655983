/*
 * Names the accounting-type editor view model's members as string constants, with PropertyPath
 * getters for Client and AccountingTypeList that build a new path on each read.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the AccountingTypeEditorVM properties.
    /// </summary>
    public static class AccountingTypeEditorVMMetadata {

        #region Properties

        public const string configurator = "configurator";

        public const string GetListOfFolderTemplates = "GetListOfFolderTemplates";

        public const string Client = "Client";
        public static PropertyPath ClientPath => new PropertyPath(Client);

        /// <summary>
        /// accountingTypeList and AccountingTypeList differ only in the case of the first letter,
        /// and each is a distinct constant.
        /// </summary>
        public const string accountingTypeList = "accountingTypeList";

        public const string AccountingTypeList = "AccountingTypeList";
        public static PropertyPath AccountingTypeListPath => new PropertyPath(AccountingTypeList);

        #endregion

        #region Methods

        public const string Decorate = "Decorate";

        #endregion
    }
}
