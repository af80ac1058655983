/*
 * Lists the member names of the remove-operation view model as string constants equal to their
 * identifiers. Only the three B-suffixed names get PropertyPath getters, and each getter creates a
 * new path per read. The task and logic names stay plain strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.ViewModels.Impl.Metadata
{
    public static class RemoveOperationTaskVMMetadata
    {
        /// <summary>
        /// The four lower-case names, ending with typeIsPeriodBoundTask, have no path getter.
        /// </summary>
        public const string configurator = "configurator";

        public const string getOperationBasesTask = "getOperationBasesTask";

        public const string removeOperationTask = "removeOperationTask";

        public const string typeIsPeriodBoundTask = "typeIsPeriodBoundTask";

        public const string IsDirtyLogic = "IsDirtyLogic";

        public const string PerformResetLogic = "PerformResetLogic";

        public const string ApplyChange = "ApplyChange";

        public const string CanApplyChange = "CanApplyChange";

        public const string OperationTypesB = "OperationTypesB";

        public const string SelectedOperationTypeB = "SelectedOperationTypeB";

        /// <summary>
        /// The VMB suffix still ends in B, and like the other two B names this one has a matching
        /// path getter below.
        /// </summary>
        public const string CurrentMomentStatusSelectionVMB = "CurrentMomentStatusSelectionVMB";

        public static PropertyPath OperationTypesBPath
        {
            get { return new PropertyPath(OperationTypesB); }
        }

        public static PropertyPath SelectedOperationTypeBPath
        {
            get { return new PropertyPath(SelectedOperationTypeB); }
        }

        public static PropertyPath CurrentMomentStatusSelectionVMBPath
        {
            get { return new PropertyPath(CurrentMomentStatusSelectionVMB); }
        }
    }
}
