using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the IMailConflictHandlerVM class.
    /// </summary>
    public static class IMailConflictHandlerVMMetadata
    {
        #region Feilt

        /// <summary>
        /// This must match the property name on IMailConflictHandlerVM exactly, since the binding
        /// resolves it by string at run time.
        /// </summary>
        public const string ConflictListB = "ConflictListB";

        #endregion

        #region Egenskaper

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the ConflictListB property.
        /// </summary>
        public static PropertyPath ConflictListBPath
        {
            get
            {
                return new PropertyPath(ConflictListB);
            }
        }

        #endregion
    }
}
