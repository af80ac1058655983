/*
 * Repeats the four B-suffixed binding names of SetStatusTaskVMMetadata with the same values and
 * builds a new PropertyPath for each on every read. NewStatusList and its path are not carried
 * over.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.ViewModels.Metadata
{
    public static class ISetStatusTaskVMMetadata
    {
        public const string OperationTypesB = "OperationTypesB";

        public const string SelectedOperationTypeB = "SelectedOperationTypeB";

        /// <summary>
        /// The value is 'NewStatusListB', so paths from this class never point at the unsuffixed
        /// NewStatusList name.
        /// </summary>
        public const string NewStatusListB = "NewStatusListB";

        public const string SelectedNewStatusB = "SelectedNewStatusB";

        public static PropertyPath OperationTypesBPath
        {
            get { return new PropertyPath(OperationTypesB); }
        }

        public static PropertyPath SelectedOperationTypeBPath
        {
            get { return new PropertyPath(SelectedOperationTypeB); }
        }

        public static PropertyPath NewStatusListBPath
        {
            get { return new PropertyPath(NewStatusListB); }
        }

        public static PropertyPath SelectedNewStatusBPath
        {
            get { return new PropertyPath(SelectedNewStatusB); }
        }
    }
}
