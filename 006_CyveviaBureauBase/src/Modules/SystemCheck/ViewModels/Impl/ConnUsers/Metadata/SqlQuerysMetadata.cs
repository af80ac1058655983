/*
 * Names GetDatabaseConnections as a constant and wraps it in a new PropertyPath on each getter
 * call.
 */
namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers.Metadata {
    using System.Windows;

    public static class SqlQuerysMetadata {
        public const string GetDatabaseConnections = "GetDatabaseConnections";
        public static PropertyPath GetDatabaseConnectionsPath { get { return new PropertyPath(GetDatabaseConnections); } }
    }
}
