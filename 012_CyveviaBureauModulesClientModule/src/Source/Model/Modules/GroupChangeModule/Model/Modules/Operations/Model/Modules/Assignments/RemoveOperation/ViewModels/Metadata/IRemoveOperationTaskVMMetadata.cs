/*
 * Carries the three binding names of RemoveOperationTaskVMMetadata with identical values. Each has
 * a PropertyPath getter that builds a new path on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.RemoveOperation.ViewModels.Metadata
{
    public static class IRemoveOperationTaskVMMetadata
    {
        public const string OperationTypesB = "OperationTypesB";

        public const string SelectedOperationTypeB = "SelectedOperationTypeB";

        /// <summary>
        /// Same value as the constant of the same name in RemoveOperationTaskVMMetadata, so edit
        /// both together or paths from the two classes will differ.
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
