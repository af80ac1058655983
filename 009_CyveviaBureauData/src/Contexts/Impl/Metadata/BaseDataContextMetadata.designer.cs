namespace Cyvevia.Bureau.Data.Contexts.Impl.Metadata
{
    #region MetadataReference Namespaces

    using System.Windows;

    #endregion MetadataReference Namespaces

    public static class BaseDataContextMetadata
    {
        #region PropertyNames

        public const string _connectionString = "_connectionString";

        public const string ConnectionString = "ConnectionString";

        public const string ConnectionStringName = "ConnectionStringName";

        public const string ContainerName = "ContainerName";

        public const string ConnectionStringMetaData = "ConnectionStringMetaData";

        public const string changedPropertiesLogger = "changedPropertiesLogger";

        public const string OnModelCreating = "OnModelCreating";

        public const string Dispose = "Dispose";

        public const string container = "container";

        public const string People = "People";

        public const string DbContext = "DbContext";

        public const string ObjectContext = "ObjectContext";

        public const string IsDisposed = "IsDisposed";

        public const string IBaseDataContext_People = "IBaseDataContext.People";

        public const string SaveBatchChanges = "SaveBatchChanges";

        public const string SaveChanges = "SaveChanges";

        public const string CreateObject = "CreateObject";

        public const string Refresh = "Refresh";

        public const string RevertAllChanges = "RevertAllChanges";

        public const string HasChanges = "HasChanges";

        public const string DetectChanges = "DetectChanges";

        public const string IsDirty = "IsDirty";

        public const string LogOperationAndCheckPointType = "LogOperationAndCheckPointType";

        public const string ExecuteQuery = "ExecuteQuery";

        #endregion PropertyNames

        #region PropertyPaths

        public static PropertyPath ConnectionStringPath { get { return new PropertyPath(ConnectionString); } }

        public static PropertyPath PeoplePath { get { return new PropertyPath(People); } }

        public static PropertyPath DbContextPath { get { return new PropertyPath(DbContext); } }

        public static PropertyPath ObjectContextPath { get { return new PropertyPath(ObjectContext); } }

        public static PropertyPath IsDisposedPath { get { return new PropertyPath(IsDisposed); } }

        public static PropertyPath IBaseDataContext_PeoplePath { get { return new PropertyPath("IBaseDataContext_People"); } }

        #endregion PropertyPaths
    }
}
