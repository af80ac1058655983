/*
 * Gives the administrator editor view model's member names as constants. The four property names
 * from Client through LoggedInAdminOfficeIdB each come with a PropertyPath, and the method names
 * and configurator come as plain strings.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.ViewModels.Editors.Impl.Metadata {
    using System.Windows;

    /// <summary>
    /// This class contains metadata information for the AdministratorEditorVM properties.
    /// </summary>
    public static class AdministratorEditorVMMetadata {

        #region Properties

        public const string configurator = "configurator";

        public const string Client = "Client";
        public static PropertyPath ClientPath => new PropertyPath(Client);

        public const string AdministratorB = "AdministratorB";
        public static PropertyPath AdministratorBPath => new PropertyPath(AdministratorB);

        /// <summary>
        /// The same LoggedInAdminIdB and LoggedInAdminOfficeIdB names appear in
        /// ManagerEditorVMMetadata, and each class holds its own copy of the constants.
        /// </summary>
        public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public static PropertyPath LoggedInAdminIdBPath => new PropertyPath(LoggedInAdminIdB);

        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public static PropertyPath LoggedInAdminOfficeIdBPath => new PropertyPath(LoggedInAdminOfficeIdB);

        #endregion

        #region Methods

        public const string SetSelectedAdmin = "SetSelectedAdmin";

        public const string Decorate = "Decorate";

        #endregion
    }
}
