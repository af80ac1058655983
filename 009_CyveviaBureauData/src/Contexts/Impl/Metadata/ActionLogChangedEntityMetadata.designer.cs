namespace Cyvevia.Bureau.Data.Contexts.Impl.Metadata
{
    #region MetadataReference Namespaces

    using System.Windows;

    #endregion MetadataReference Namespaces

    public static class ActionLogChangedEntityMetadata
    {
        #region PropertyNames

        public const string TableName = "TableName";

        public const string PropertyChanges = "PropertyChanges";

        public const string AdministratorId = "AdministratorId";

        public const string AdministratorName = "AdministratorName";

        public const string Entity = "Entity";

        public const string UpdatedOn = "UpdatedOn";

        public const string SystemType = "SystemType";

        public const string ActionType = "ActionType";

        public const string SystemPart = "SystemPart";

        #endregion PropertyNames

        #region PropertyPaths

        public static PropertyPath TableNamePath { get { return new PropertyPath(TableName); } }

        public static PropertyPath PropertyChangesPath { get { return new PropertyPath(PropertyChanges); } }

        public static PropertyPath AdministratorIdPath { get { return new PropertyPath(AdministratorId); } }

        public static PropertyPath AdministratorNamePath { get { return new PropertyPath(AdministratorName); } }

        public static PropertyPath EntityPath { get { return new PropertyPath(Entity); } }

        public static PropertyPath UpdatedOnPath { get { return new PropertyPath(UpdatedOn); } }

        public static PropertyPath SystemTypePath { get { return new PropertyPath(SystemType); } }

        public static PropertyPath ActionTypePath { get { return new PropertyPath(ActionType); } }

        public static PropertyPath SystemPartPath { get { return new PropertyPath(SystemPart); } }

        #endregion PropertyPaths
    }
}
