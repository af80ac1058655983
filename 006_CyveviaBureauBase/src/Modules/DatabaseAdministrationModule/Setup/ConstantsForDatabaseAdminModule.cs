/*
 * Holds the module's display name, read from the resources, and the fixed key string that
 * identifies the database backup permission.
 */
namespace Cyvevia.Bureau.Base.Modules.DatabaseAdministrationModule.Setup
{
    public static class ConstantsForDatabaseAdminModule
    {
        public static string Name = Properties.ResourcesBureauBase.Database_Administration;

        public const string AuthDatabaseBackup = "6427CFB0-0F69-4D4D-AC38-EBCCB801C587";
    }
}
