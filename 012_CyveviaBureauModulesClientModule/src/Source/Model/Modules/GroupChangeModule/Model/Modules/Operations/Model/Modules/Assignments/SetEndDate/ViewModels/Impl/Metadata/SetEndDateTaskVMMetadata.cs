using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Name constants for the set-end-date view model. Each value must equal the member name it
    /// stands for, because a mismatch breaks only at run time.
    /// </summary>
    public static class SetEndDateTaskVMMetadata
    {
        /// <summary>
        /// Lower-case names match fields or parameters and are compiled into callers as constants.
        /// </summary>
        public const string configurator = "configurator";

        public const string typeIsPeriodBoundTask = "typeIsPeriodBoundTask";

        public const string setEndDateTask = "setEndDateTask";

        public const string getOperationPeriodTypeEnumTask = "getOperationPeriodTypeEnumTask";

        public const string IsDirtyLogic = "IsDirtyLogic";

        public const string PerformResetLogic = "PerformResetLogic";

        public const string ApplyChange = "ApplyChange";

        public const string CanApplyChange = "CanApplyChange";

        /// <summary>
        /// ShowOperationPeriodTypeNameVisibleB has a path here but no entry in
        /// ISetEndDateTaskVMMetadata, so it can only be reached through this class.
        /// </summary>
        public const string ShowOperationPeriodTypeNameVisibleB = "ShowOperationPeriodTypeNameVisibleB";

        /// <summary>
        ///   Gets or sets the operation types.
        /// </summary>
        /// <value>Operation types.</value>
        public const string OperationTypesB = "OperationTypesB";

        /// <summary>
        ///   Gets or sets the selected operation type.
        /// </summary>
        /// <value>Selected operation type.</value>
        public const string SelectedOperationTypeB = "SelectedOperationTypeB";

        /// <summary>
        ///   Gets or sets the selected end date.
        /// </summary>
        /// <value>Selected end date.</value>
        public const string SelectedEndDateB = "SelectedEndDateB";

        /// <summary>
        ///   Gets or sets the current moment status selection vm.
        /// </summary>
        /// <value>Moment status selection vm.</value>
        public const string CurrentMomentStatusSelectionVMB = "CurrentMomentStatusSelectionVMB";

        /// <summary>
        ///   Gets or sets the application after selected operation type changed.
        /// </summary>
        /// <value>After selected operation type changed.</value>
        public const string AfterSelectedOperationTypeChanged = "AfterSelectedOperationTypeChanged";

        /// <summary>
        /// Each getter builds a new PropertyPath per call.
        /// </summary>
        public static PropertyPath ShowOperationPeriodTypeNameVisibleBPath
        {
            get { return new PropertyPath(ShowOperationPeriodTypeNameVisibleB); }
        }

        public static PropertyPath OperationTypesBPath
        {
            get { return new PropertyPath(OperationTypesB); }
        }

        public static PropertyPath SelectedOperationTypeBPath
        {
            get { return new PropertyPath(SelectedOperationTypeB); }
        }

        public static PropertyPath SelectedEndDateBPath
        {
            get { return new PropertyPath(SelectedEndDateB); }
        }

        public static PropertyPath CurrentMomentStatusSelectionVMBPath
        {
            get { return new PropertyPath(CurrentMomentStatusSelectionVMB); }
        }
    }
}
