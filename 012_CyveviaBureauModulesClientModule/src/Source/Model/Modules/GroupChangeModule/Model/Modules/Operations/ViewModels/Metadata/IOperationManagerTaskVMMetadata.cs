using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the IOperationManagerTaskVM class.
    /// </summary>
    public static class IOperationManagerTaskVMMetadata
    {
        #region Feilt

        /// <summary>
        /// These form the interface subset of OperationManagerTaskBaseVMMetadata. Keep the two
        /// lists in step when a member is renamed.
        /// </summary>
        public const string IsDirty               = "IsDirty";
        public const string Reset                 = "Reset";
        public const string IsSelectedB           = "IsSelectedB";
        public const string TaskNameB             = "TaskNameB";
        public const string UsesEndYearB          = "UsesEndYearB";
        public const string ApplyChange           = "ApplyChange";
        public const string CanApplyChange        = "CanApplyChange";

        #endregion

        #region Egenskaper
        
        /// <summary>
        /// Returns a PropertyPath with the specified binding to the IsDirty property.
        /// </summary>
        public static PropertyPath IsDirtyPath
        {
            get
            {
                return new PropertyPath(IsDirty);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the IsSelectedB property.
        /// </summary>
        public static PropertyPath IsSelectedBPath
        {
            get
            {
                return new PropertyPath(IsSelectedB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the TaskNameB property.
        /// </summary>
        public static PropertyPath TaskNameBPath
        {
            get
            {
                return new PropertyPath(TaskNameB);
            }
        }

        /// <summary>
        /// Returns a PropertyPath with the specified binding to the UsesEndYearB property.
        /// </summary>
        public static PropertyPath UsesEndYearBPath
        {
            get
            {
                return new PropertyPath(UsesEndYearB);
            }
        }
        #endregion
    }
}
