/*
 * Names the parts of a single property change twice, once in camelCase and once in PascalCase
 * constants. Only the PascalCase names get PropertyPath getters, and each getter builds a new path
 * on every read.
 */
namespace Cyvevia.Bureau.Data.Contexts.Impl.Metadata {
    using System.Windows;

    public static class PropertyChangesMetadata {
        #region Base Properties

        /// <summary>
        /// These values differ from the PascalCase ones below only in their first letter, so a
        /// case-sensitive match on one spelling will not find the other.
        /// </summary>
        public const string propertyName = "propertyName";
        public const string originalValue = "originalValue";
        public const string currentValue = "currentValue";
        

        public const string PropertyName = "PropertyName";
        public const string OriginalValue = "OriginalValue";
        public const string CurrentValue = "CurrentValue";
        #endregion

        #region Paths
        
        public static PropertyPath PropertyNamePath {
            get { return new PropertyPath( PropertyName ); }
        }

        public static PropertyPath OriginalValuePath {
            get { return new PropertyPath( OriginalValue ); }
        }

        public static PropertyPath CurrentValuePath {
            get { return new PropertyPath( CurrentValue ); }
        }
        #endregion
    }
}
