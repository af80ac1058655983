using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Name constants for the set-start-date view model. Each string must equal its member name
    /// exactly, because lookups by text fail only at run time.
    /// </summary>
    public static class SetStartDateTaskVMMetadata
    {
        /// <summary>
        /// Lower-case names match fields or parameters. Since these are const, dependent assemblies
        /// embed the value and must be rebuilt after a change.
        /// </summary>
        public const string configurator = "configurator";

        public const string typeIsPeriodBoundTask = "typeIsPeriodBoundTask";

        public const string setStartDateTask = "setStartDateTask";

        public const string IsDirtyLogic = "IsDirtyLogic";

        public const string PerformResetLogic = "PerformResetLogic";

        public const string ApplyChange = "ApplyChange";

        public const string CanApplyChange = "CanApplyChange";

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
        ///   Gets or sets the selected start date.
        /// </summary>
        /// <value>Selected start date.</value>
        public const string SelectedStartDateB = "SelectedStartDateB";

        /// <summary>
        ///   Gets or sets the current moment status selection vm.
        /// </summary>
        /// <value>Moment status selection vm.</value>
        public const string CurrentMomentStatusSelectionVMB = "CurrentMomentStatusSelectionVMB";

        /// <summary>
        /// Each getter builds a new PropertyPath on every call.
        /// </summary>
        public static PropertyPath OperationTypesBPath
        {
            get { return new PropertyPath(OperationTypesB); }
        }

        public static PropertyPath SelectedOperationTypeBPath
        {
            get { return new PropertyPath(SelectedOperationTypeB); }
        }

        public static PropertyPath SelectedStartDateBPath
        {
            get { return new PropertyPath(SelectedStartDateB); }
        }

        public static PropertyPath CurrentMomentStatusSelectionVMBPath
        {
            get { return new PropertyPath(CurrentMomentStatusSelectionVMB); }
        }
    }
}
