/*
 * Names three bound properties of a database-in-use object as string constants, each paired with a
 * getter that wraps the constant in a new PropertyPath per call.
 */
namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.ConnUsers.Metadata {
    using System.Windows;

    public static class DatabaseInUseObjMetadata {
        public const string DatabaseName = "DatabaseName";
        public static PropertyPath DatabaseNamePath { get { return new PropertyPath(DatabaseName); } }

        public const string NrOfConnections = "NrOfConnections";
        public static PropertyPath NrOfConnectionsPath { get { return new PropertyPath(NrOfConnections); } }

        public const string UserName = "UserName";
        public static PropertyPath UserNamePath { get { return new PropertyPath(UserName); } }
    }
}
