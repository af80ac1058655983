using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.ViewModels.Impl.Metadata
{
    /// <summary>
    /// Name constants for the set-co-worker view model. Every string must equal the name of the
    /// member it refers to, since bindings and lookups compare text and fail only at run time.
    /// </summary>
    public static class SetCoWorkerTaskVMMetadata
    {
        /// <summary>
        /// Lower-case names match fields or parameters. These are const, so callers embed the value
        /// when compiled and must be rebuilt after a change.
        /// </summary>
        public const string configurator = "configurator";

        public const string typeIsPeriodBoundTask = "typeIsPeriodBoundTask";

        public const string setCoWorkerTask = "setCoWorkerTask";

        /// <summary>
        ///   Gets or sets the coWorkerSelectionDialogTask.
        /// </summary>
        public const string coWorkerSelectionDialogTask = "coWorkerSelectionDialogTask";

        /// <summary>
        /// Names without the "B" suffix and with an upper-case start, such as ConfigureCoWorker,
        /// have no PropertyPath getter here. Only the "B" names, CongfigureCoWorkerCmd and
        /// CoWorkerActionList get one.
        /// </summary>
        public const string dataFacade = "dataFacade";

        public const string ConfigureCoWorker = "ConfigureCoWorker";

        public const string GetCoWorkerString = "GetCoWorkerString";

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
        ///   Gets or sets the add/remove list.
        /// </summary>
        /// <value>AddOrRemove list.</value>
        public const string AddOrRemoveListB = "AddOrRemoveListB";

        /// <summary>
        ///   Gets or sets the selected add/remove.
        /// </summary>
        /// <value>SelectedAddOrRemove.</value>
        public const string SelectedAddOrRemoveB = "SelectedAddOrRemoveB";

        /// <summary>
        ///   Gets or sets the selected co worker.
        /// </summary>
        /// <value>SelectedCoWorkers.</value>
        public const string SelectedCoWorkersB = "SelectedCoWorkersB";

        /// <summary>
        ///   Gets or sets the current moment status selection vm.
        /// </summary>
        /// <value>Moment status selection vm.</value>
        public const string CurrentMomentStatusSelectionVMB = "CurrentMomentStatusSelectionVMB";

        /// <summary>
        /// Gets or sets the configure coWorker command.
        /// </summary>
        /// <value>Configure coWorker.</value>
        public const string CongfigureCoWorkerCmd = "CongfigureCoWorkerCmd";

        /// <summary>
        /// coWorkerActionList and CoWorkerActionList differ only in case. Binding and name lookups
        /// are case-sensitive, so they refer to different members and neither can replace the
        /// other.
        /// </summary>
        public const string coWorkerActionList = "coWorkerActionList";

        public const string listOfCoWorkers = "listOfCoWorkers";

        public const string CoWorkerActionList = "CoWorkerActionList";

        /// <summary>
        /// Each getter returns a new PropertyPath on every call.
        /// </summary>
        public static PropertyPath OperationTypesBPath
        {
            get { return new PropertyPath(OperationTypesB); }
        }

        public static PropertyPath SelectedOperationTypeBPath
        {
            get { return new PropertyPath(SelectedOperationTypeB); }
        }

        public static PropertyPath AddOrRemoveListBPath
        {
            get { return new PropertyPath(AddOrRemoveListB); }
        }

        public static PropertyPath SelectedAddOrRemoveBPath
        {
            get { return new PropertyPath(SelectedAddOrRemoveB); }
        }

        public static PropertyPath SelectedCoWorkersBPath
        {
            get { return new PropertyPath(SelectedCoWorkersB); }
        }

        public static PropertyPath CurrentMomentStatusSelectionVMBPath
        {
            get { return new PropertyPath(CurrentMomentStatusSelectionVMB); }
        }

        public static PropertyPath CongfigureCoWorkerCmdPath
        {
            get { return new PropertyPath(CongfigureCoWorkerCmd); }
        }

        /// <summary>
        /// This is the only path here whose name has no "B" suffix. It is built from
        /// CoWorkerActionList, the upper-case one.
        /// </summary>
        public static PropertyPath CoWorkerActionListPath
        {
            get { return new PropertyPath(CoWorkerActionList); }
        }
    }
}
