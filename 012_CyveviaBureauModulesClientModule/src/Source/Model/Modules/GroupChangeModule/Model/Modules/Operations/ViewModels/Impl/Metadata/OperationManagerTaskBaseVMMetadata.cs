using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Provides compile-time safe definitions of dependency properties defined by the OperationManagerTaskBaseVM class.
    /// </summary>
    public static class OperationManagerTaskBaseVMMetadata
    {
        #region Feilt

        /// <summary>
        /// This list also names members that are not bound, such as IsDirtyLogic and
        /// PerformResetLogic. Only the four properties below have paths.
        /// </summary>
        public const string configurator          = "configurator";
        public const string IsDirty               = "IsDirty";
        public const string IsDirtyLogic          = "IsDirtyLogic";
        public const string Reset                 = "Reset";
        public const string IsSelectedB           = "IsSelectedB";
        public const string TaskNameB             = "TaskNameB";
        public const string UsesEndYearB          = "UsesEndYearB";
        public const string PerformResetLogic     = "PerformResetLogic";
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
                // This must match IOperationManagerTaskVMMetadata.IsDirty, or bindings made
                // through the interface and through the base class diverge.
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
