using System.Linq;
using System.Windows;

namespace Cyvevia.Bureau.Data.Contexts.Metadata
{
    /// <summary>
    /// These names must stay identical to the IBaseDataContext member names, because bindings
    /// resolve them by string and a mismatch fails only at run time. They are const, so their
    /// values are copied into calling assemblies, and a renamed member needs both this file and
    /// every caller rebuilt. Only the first four entries, the properties, have PropertyPath
    /// members; each read of one creates a new PropertyPath. The remaining members
    /// (SaveBatchChanges through RevertAllChanges) expose just the raw name.
    /// </summary>
    public static class IBaseDataContextMetadata
    {
        #region People

        /// <summary>
        /// Metadata for property People from interface IBaseDataContext.
        /// </summary>
        public const string People = "People";

        /// <summary>
        /// Tries to get the property path. Workaround to get this attribute from XAML.
        /// No translation is applied only raw string is used.
        /// </summary>
        public static PropertyPath PeoplePath => new PropertyPath(People);

        #endregion

        #region DbContext

        /// <summary>
        /// Metadata for property DbContext from interface IBaseDataContext.
        /// </summary>
        public const string DbContext = "DbContext";

        /// <summary>
        /// Tries to get the property path. Workaround to get this attribute from XAML.
        /// No translation is applied only raw string is used.
        /// </summary>
        public static PropertyPath DbContextPath => new PropertyPath(DbContext);

        #endregion

        #region ObjectContext

        /// <summary>
        /// Metadata for property ObjectContext from interface IBaseDataContext.
        /// </summary>
        public const string ObjectContext = "ObjectContext";

        /// <summary>
        /// Tries to get the property path. Workaround to get this attribute from XAML.
        /// No translation is applied only raw string is used.
        /// </summary>
        public static PropertyPath ObjectContextPath => new PropertyPath(ObjectContext);

        #endregion

        #region IsDisposed

        /// <summary>
        /// Metadata for property IsDisposed from interface IBaseDataContext.
        /// </summary>
        public const string IsDisposed = "IsDisposed";

        /// <summary>
        /// Tries to get the property path. Workaround to get this attribute from XAML.
        /// No translation is applied only raw string is used.
        /// </summary>
        public static PropertyPath IsDisposedPath => new PropertyPath(IsDisposed);

        #endregion

        #region SaveBatchChanges

        /// <summary>
        /// Metadata for member SaveBatchChanges from interface IBaseDataContext.
        /// </summary>
        public const string SaveBatchChanges = "SaveBatchChanges";

        #endregion

        #region SaveChanges
        /// <summary>
        /// Metadata for member SaveChanges from interface IBaseDataContext.
        /// </summary>
        public const string SaveChanges = "SaveChanges";

        #endregion

        #region Refresh

        /// <summary>
        /// Metadata for member Refresh from interface IBaseDataContext.
        /// </summary>
        public const string Refresh = "Refresh";

        #endregion

        #region HasChanges

        /// <summary>
        /// Metadata for member HasChanges from interface IBaseDataContext.
        /// </summary>
        public const string HasChanges = "HasChanges";
        #endregion

        #region DetectChanges
        /// <summary>
        /// Metadata for member DetectChanges from interface IBaseDataContext.
        /// </summary>
        public const string DetectChanges = "DetectChanges";
        #endregion

        #region ExecuteQuery
        /// <summary>
        /// Metadata for member ExecuteQuery from interface IBaseDataContext.
        /// </summary>
        public const string ExecuteQuery = "ExecuteQuery";
        #endregion

        #region RevertAllChanges

        /// <summary>
        /// Metadata for member RevertAllChanges from interface IBaseDataContext.
        /// </summary>
        public const string RevertAllChanges = "RevertAllChanges";

        #endregion
    } //IBaseDataContextMetadata
} //Cyvevia.Bureau.Data.Contexts.Metadata
