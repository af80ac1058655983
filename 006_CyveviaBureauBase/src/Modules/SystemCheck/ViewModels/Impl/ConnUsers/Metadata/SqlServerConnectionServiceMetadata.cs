/*
 * Names members of an SQL Server connection service as string constants; the three bound values
 * get PropertyPath getters built fresh per call, while the rest stay plain strings.
 */
namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers.Metadata {
    using System.Windows;

    public static class SqlServerConnectionServiceMetadata {
        /// <summary>
        /// Has no PropertyPath getter, unlike the three values below it.
        /// </summary>
        public const string SingleUserModeSqlServerConnection = "SingleUserModeSqlServerConnection";

        public const string IsInitialized = "IsInitialized";
        public static PropertyPath IsInitializedPath { get { return new PropertyPath(IsInitialized); } }
        public const string IsSqlServerSecurityMode = "IsSqlServerSecurityMode";
        public static PropertyPath IsSqlServerSecurityModePath { get { return new PropertyPath(IsSqlServerSecurityMode); } }
        public const string DatabaseName = "DatabaseName";
        public static PropertyPath DatabaseNamePath { get { return new PropertyPath(DatabaseName); } }

        /// <summary>
        /// These four method names have no PropertyPath getters.
        /// </summary>
        public const string Init = "Init";
        public const string GetSqlConnection = "GetSqlConnection";
        public const string GetServerConnection = "GetServerConnection";
        public const string GetServer = "GetServer";
    }
}
