/*
 * Gives the manager editor view model's member names as constants. Client, ManagerB,
 * LoggedInAdminIdB and LoggedInAdminOfficeIdB each get a PropertyPath, while configurator and
 * Decorate are strings only.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the ManagerEditorVM properties.
    /// </summary>
    public static class ManagerEditorVMMetadata {

        #region Properties

        public const string configurator = "configurator";

        public const string Client = "Client";
        public static PropertyPath ClientPath => new PropertyPath(Client);

        public const string ManagerB = "ManagerB";
        public static PropertyPath ManagerBPath => new PropertyPath(ManagerB);

        /// <summary>
        /// Same text as in AdministratorEditorVMMetadata. The two constants are separate, so
        /// changing one leaves the other as it is.
        /// </summary>
        public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public static PropertyPath LoggedInAdminIdBPath => new PropertyPath(LoggedInAdminIdB);

        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public static PropertyPath LoggedInAdminOfficeIdBPath => new PropertyPath(LoggedInAdminOfficeIdB);

        #endregion

        #region Methods

        public const string Decorate = "Decorate";

        #endregion
    }
}
