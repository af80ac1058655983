/*
 * Names the accounting-class editor view model's members as string constants. The Client and
 * AccountingClassList entries each pair with a PropertyPath, and the rest are plain strings.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the AccountingClassEditorVM properties.
    /// </summary>
    public static class AccountingClassEditorVMMetadata {

        #region Properties

        public const string configurator = "configurator";

        public const string GetListOfAccountingClasses = "GetListOfAccountingClasses";

        public const string Client = "Client";
        public static PropertyPath ClientPath => new PropertyPath(Client);

        /// <summary>
        /// Differs from AccountingClassList below only in the case of its first letter, so the two
        /// values are not interchangeable.
        /// </summary>
        public const string accountingClassList = "accountingClassList";

        public const string AccountingClassList = "AccountingClassList";
        public static PropertyPath AccountingClassListPath => new PropertyPath(AccountingClassList);

        #endregion

        #region Methods

        public const string Decorate = "Decorate";

        #endregion
    }
}
