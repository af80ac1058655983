/*
 * Holds the string names of a changed-entity record's properties, plus WPF PropertyPath objects
 * built from those names, so code can refer to each name through one definition. Each path getter
 * builds a new PropertyPath from its matching constant on every read, so two callers never receive
 * the same instance.
 */
namespace Cyvevia.Bureau.Data.Contexts.Impl.Metadata {
    using System.Windows;

    public static class ChangedEntityMetadata {
        #region Base Properties

        public const string TableName = "TableName";
        public const string Changes = "Changes";
        
        public const string AdministratorId = "AdministratorId";
        public const string PersonId = "PersonId";
        public const string AdministratorName = "AdministratorName";
        
        public const string Entity = "Entity";
        public const string DateModified = "DateModified";
        /// <summary>
        /// The constant holds "SystemType", not its own name. Anything that matches on this value,
        /// including SysteTypePath, therefore targets a property called SystemType.
        /// </summary>
        public const string SysteType = "SystemType";
        public const string ActionType = "ActionType";

        #endregion

        #region Paths

        /// <summary>
        /// A new object comes back on each access, so two reads are not reference-equal and can't
        /// be compared by identity.
        /// </summary>
        public static PropertyPath TableNamePath {
            get { return new PropertyPath( TableName ); }
        }

        public static PropertyPath ChangesPath {
            get { return new PropertyPath( Changes ); }
        }

        public static PropertyPath AdministratorIdPath {
            get { return new PropertyPath( AdministratorId ); }
        }

        public static PropertyPath PersonIdPath {
            get { return new PropertyPath( PersonId ); }
        }

        public static PropertyPath AdministratorNamePath {
            get { return new PropertyPath( AdministratorName ); }
        }

        public static PropertyPath EntityPath {
            get { return new PropertyPath( Entity ); }
        }

        public static PropertyPath DateModifiedPath {
            get { return new PropertyPath( DateModified ); }
        }

        public static PropertyPath SysteTypePath {
            get { return new PropertyPath( SysteType ); }
        }

        public static PropertyPath ActionTypePath {
            get { return new PropertyPath( ActionType ); }
        }

        #endregion
    }
}
