/*
 * Repeats the four binding names of SetStartDateTaskVMMetadata with equal values and builds a new
 * PropertyPath for each on every read. Its layout matches ISetEndDateTaskVMMetadata except that
 * the date name is SelectedStartDateB.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStartDate.ViewModels.Metadata
{
    public static class ISetStartDateTaskVMMetadata
    {
        public const string OperationTypesB = "OperationTypesB";

        public const string SelectedOperationTypeB = "SelectedOperationTypeB";

        /// <summary>
        /// The one name not shared with ISetEndDateTaskVMMetadata.
        /// </summary>
        public const string SelectedStartDateB = "SelectedStartDateB";

        public const string CurrentMomentStatusSelectionVMB = "CurrentMomentStatusSelectionVMB";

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

        /// <summary>
        /// Uses the same string as in SetStartDateTaskVMMetadata.
        /// </summary>
        public static PropertyPath CurrentMomentStatusSelectionVMBPath
        {
            get { return new PropertyPath(CurrentMomentStatusSelectionVMB); }
        }
    }
}
