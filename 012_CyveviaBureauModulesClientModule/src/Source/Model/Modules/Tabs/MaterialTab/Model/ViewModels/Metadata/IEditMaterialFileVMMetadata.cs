/*
 * Declares string constants for the edit material file view model, plus PropertyPath properties
 * for every constant except Initialize. Each PropertyPath property builds a new instance on every
 * read, and the class keeps no state.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Metadata
{
    public static class IEditMaterialFileVMMetadata
    {
        public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";

        public const string Client = "Client";
        public const string MaterialFile = "MaterialFile";

        /// <summary>
        /// Initialize has no PropertyPath property, so it exists only as a raw string.
        /// </summary>
        public const string Initialize = "Initialize";
        
        /// <summary>
        /// A new PropertyPath is created on each access. The same LoggedInAdmin values are also
        /// declared in IReturnMaterialFilesVMMetadata as separate constants.
        /// </summary>
        public static PropertyPath LoggedInAdminIdBPath => new PropertyPath(LoggedInAdminIdB);

        public static PropertyPath LoggedInAdminOfficeIdBPath => new PropertyPath(LoggedInAdminOfficeIdB);

        public static PropertyPath ClientPath => new PropertyPath(Client);

        public static PropertyPath MaterialFilePath => new PropertyPath(MaterialFile);

    }
}
