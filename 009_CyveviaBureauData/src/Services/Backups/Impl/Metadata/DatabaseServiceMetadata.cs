using System.Windows;

#pragma warning disable 1591

namespace Cyvevia.Bureau.Data.Services.Backups.Impl.Metadata
{
    /// <summary>Provides meta-information about <see cref="T:Cyvevia.Bureau.Data.Services.Backups.Impl.DatabaseService" />.</summary>
    public static class DatabaseServiceMetadata
    {
        #region Property names

        /// <summary>The name of the <strong>SingleUserModeSqlServerConnection</strong> property.</summary>
        public const string SingleUserModeSqlServerConnection = "SingleUserModeSqlServerConnection";

        /// <summary>The name of the <strong>IsInitialized</strong> property.</summary>
        public const string IsInitialized = "IsInitialized";

        /// <summary>The name of the <strong>IsSqlServerSecurityMode</strong> property.</summary>
        public const string IsSqlServerSecurityMode = "IsSqlServerSecurityMode";

        /// <summary>The name of the <strong>DatabaseName</strong> property.</summary>
        public const string DatabaseName = "DatabaseName";

        /// <summary>The name of the <strong>ConnectionString</strong> property.</summary>
        public const string ConnectionString = "ConnectionString";

        /// <summary>The name of the <strong>BackupFilePath</strong> property.</summary>
        public const string BackupFilePath = "BackupFilePath";

        /// <summary>The name of the <strong>Init()</strong> method.</summary>
        public const string Init = "Init";

        /// <summary>The name of the <strong>GetSqlConnection()</strong> method.</summary>
        public const string GetSqlConnection = "GetSqlConnection";

        /// <summary>The name of the <strong>GetServerConnection()</strong> method.</summary>
        public const string GetServerConnection = "GetServerConnection";

        /// <summary>The name of the <strong>GetServer()</strong> method.</summary>
        public const string GetServer = "GetServer";

        /// <summary>The name of the <strong>SetSingleUserMode()</strong> method.</summary>
        public const string SetSingleUserMode = "SetSingleUserMode";

        /// <summary>The name of the <strong>SetMultiUserMode()</strong> method.</summary>
        public const string SetMultiUserMode = "SetMultiUserMode";

        #endregion
        #region Property paths

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>IsInitialized</strong>.</summary>
        public static PropertyPath IsInitializedPath
        {
            // Path properties exist only for the property-name constants here. Constants that name
            // methods such as Init have none.
            get
            {
                 // The path resolves only while the bound object exposes a member named exactly
                 // "IsInitialized". The match is case-sensitive.
                 return new PropertyPath(IsInitialized);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>IsSqlServerSecurityMode</strong>.</summary>
        public static PropertyPath IsSqlServerSecurityModePath
        {
            // A new PropertyPath is built on every read.
            get
            {
                 return new PropertyPath(IsSqlServerSecurityMode);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>DatabaseName</strong>.</summary>
        public static PropertyPath DatabaseNamePath
        {
            // A new PropertyPath is built on every read.
            get
            {
                 return new PropertyPath(DatabaseName);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>ConnectionString</strong>.</summary>
        public static PropertyPath ConnectionStringPath
        {
            // A new PropertyPath is built on every read.
            get
            {
                 return new PropertyPath(ConnectionString);
            }
        }

        /// <summary>The <see cref="T:System.Windows.PropertyPath"/> of <strong>BackupFilePath</strong>.</summary>
        public static PropertyPath BackupFilePathPath
        {
            // The constant's value ends in "Path", which is why this property's name ends in
            // "PathPath".
            get
            {
                 // Binds the member named BackupFilePath. The trailing "Path" is part of the
                 // member name, not path syntax.
                 return new PropertyPath(BackupFilePath);
            }
        }

        #endregion
    }
}
