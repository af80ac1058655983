/*
 * Repeats the four binding names of SetEndDateTaskVMMetadata with equal values and exposes a new
 * PropertyPath for each on every read. ShowOperationPeriodTypeNameVisibleB has a path in that
 * class but none here.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetEndDate.ViewModels.Metadata
{
    public static class ISetEndDateTaskVMMetadata
    {
        public const string OperationTypesB = "OperationTypesB";

        public const string SelectedOperationTypeB = "SelectedOperationTypeB";

        /// <summary>
        /// Specific to the end-date task; the other three names here also appear in
        /// ISetStartDateTaskVMMetadata.
        /// </summary>
        public const string SelectedEndDateB = "SelectedEndDateB";

        public const string CurrentMomentStatusSelectionVMB = "CurrentMomentStatusSelectionVMB";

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
