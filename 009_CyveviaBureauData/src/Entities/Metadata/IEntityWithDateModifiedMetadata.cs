/*
 * Supplies the DateModified property name of IEntityWithDateModified as a string constant and as a
 * PropertyPath rebuilt on each read.
 */
namespace Cyvevia.Bureau.Data.Entities.Metadata {
    using System.Windows;

    public static class IEntityWithDateModifiedMetadata {
        #region Base Properties

        public const string DateModified = "DateModified";

        #endregion

        #region Paths

        public static PropertyPath DateModifiedPath {
            get { return new PropertyPath( DateModified ); }
        }

        #endregion
    }
}
