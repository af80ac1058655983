namespace Cyvevia.Bureau.Data.Contexts.Impl.Metadata
{
    #region MetadataReference Namespaces

    using System.Windows;

    #endregion MetadataReference Namespaces

    public static class ActionLogDataPropertyChangesMetadata
    {
        #region PropertyNames

        public const string propertyName = "propertyName";

        public const string originalValue = "originalValue";

        public const string currentValue = "currentValue";

        public const string PropertyName = "PropertyName";

        public const string OriginalValue = "OriginalValue";

        public const string CurrentValue = "CurrentValue";

        #endregion PropertyNames

        #region PropertyPaths

        public static PropertyPath PropertyNamePath { get { return new PropertyPath(PropertyName); } }

        public static PropertyPath OriginalValuePath { get { return new PropertyPath(OriginalValue); } }

        public static PropertyPath CurrentValuePath { get { return new PropertyPath(CurrentValue); } }

        #endregion PropertyPaths
    }
}
