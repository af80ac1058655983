using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Common.CurrentOperationStatusSelector.Model.Entities.Impl.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the StatusWrapper class.
    /// </summary>
    public static class StatusWrapperMetadata
    {
        #region Feilt

        /// <summary>
        /// These strings must match the StatusWrapper property names exactly, including case. A
        /// mismatch makes the WPF binding fail at run time, not at compile time.
        /// </summary>
        public const string Id     = "Id";
        public const string Name   = "Name";
        public const string Status = "Status";

        #endregion

        #region Egenskaper

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen Id.
        /// </summary>
        public static PropertyPath IdPath
        {
            get
            {
                // Every read builds a new PropertyPath, so callers cannot rely on getting the same
                // instance twice.
                return new PropertyPath(Id);
            }
        }

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen Name.
        /// </summary>
        public static PropertyPath NamePath
        {
            get
            {
                return new PropertyPath(Name);
            }
        }

        /// <summary>
        /// Returnerer ett PropertyPath med angiven bindning till egenskapen Status.
        /// </summary>
        public static PropertyPath StatusPath
        {
            get
            {
                return new PropertyPath(Status);
            }
        }

        #endregion
    }
}
