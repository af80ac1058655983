/*
 * Mirrors seven binding names of SetCoWorkerTaskVMMetadata with the same string values and gives
 * each a PropertyPath getter. Each getter builds a new path from its constant on every read.
 * CoWorkerActionList and the lower-case names of that class are not repeated here.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetCoworker.ViewModels.Metadata
{
    public static class ISetCoWorkerTaskVMMetadata
    {
        public const string OperationTypesB = "OperationTypesB";

        public const string SelectedOperationTypeB = "SelectedOperationTypeB";

        public const string AddOrRemoveListB = "AddOrRemoveListB";

        public const string SelectedAddOrRemoveB = "SelectedAddOrRemoveB";

        public const string SelectedCoWorkersB = "SelectedCoWorkersB";

        public const string CurrentMomentStatusSelectionVMB = "CurrentMomentStatusSelectionVMB";

        /// <summary>
        /// Unlike the others, this name ends in Cmd rather than B, yet it still gets a path getter.
        /// Its spelling matches the constant in SetCoWorkerTaskVMMetadata character for character.
        /// </summary>
        public const string CongfigureCoWorkerCmd = "CongfigureCoWorkerCmd";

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

        /// <summary>
        /// Built from the Cmd constant above, so the path text is exactly 'CongfigureCoWorkerCmd'.
        /// </summary>
        public static PropertyPath CongfigureCoWorkerCmdPath
        {
            get { return new PropertyPath(CongfigureCoWorkerCmd); }
        }
    }
}
