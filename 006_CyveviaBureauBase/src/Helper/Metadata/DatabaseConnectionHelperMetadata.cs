/*
 * Name constants for the database connection helper's members: connection string parts, backup and
 * test database paths, and the assembly directory lookup. Each value equals its identifier.
 */
namespace Cyvevia.Bureau.Base.Helper.Metadata
{
    public static class DatabaseConnectionHelperMetadata
    {
        public const string DatabaseBackupRelativePath = "DatabaseBackupRelativePath";
        public const string ConnectionString = "ConnectionString";
        public const string ConnStringServerName = "ConnStringServerName";
        public const string ConnStringDatabaseName = "ConnStringDatabaseName";
        public const string TestDatabasePath = "TestDatabasePath";
        public const string GetTestDatabasePath = "GetTestDatabasePath";
        public const string GetAssemblyDirectory = "GetAssemblyDirectory";
    }
}
