/*
 * Names the set-status view model's members as string constants equal to their identifiers. Five
 * of them get PropertyPath getters, each building a new path on every read: the four B-suffixed
 * binding names and NewStatusList. Several names differ only by a B suffix or by letter case, so
 * each constant has to be picked by its exact value.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.SetStatus.ViewModels.Impl.Metadata
{
    public static class SetStatusTaskVMMetadata
    {
        /// <summary>
        /// The lower-case names and the four logic names that follow are plain strings with no path
        /// getter.
        /// </summary>
        public const string configurator = "configurator";

        public const string typeIsPeriodBoundTask = "typeIsPeriodBoundTask";

        public const string setStatusTask = "setStatusTask";

        public const string IsDirtyLogic = "IsDirtyLogic";

        public const string PerformResetLogic = "PerformResetLogic";

        public const string ApplyChange = "ApplyChange";

        public const string CanApplyChange = "CanApplyChange";

        /// <summary>
        /// Gets or sets the OperationTypes.
        /// </summary>
        /// <value>Operation types.</value>
        public const string OperationTypesB = "OperationTypesB";

        /// <summary>
        /// Gets or sets the SelectedOperationType.
        /// </summary>
        /// <value>Selected operation type.</value>
        public const string SelectedOperationTypeB = "SelectedOperationTypeB";

        /// <summary>
        /// Gets or sets the NewStatusList.
        /// </summary>
        /// <value>New status list</value>
        public const string NewStatusListB = "NewStatusListB";

        /// <summary>
        /// Gets or sets the SelectedNewStatus.
        /// </summary>
        /// <value>Selected new status list.</value>
        public const string SelectedNewStatusB = "SelectedNewStatusB";

        /// <summary>
        /// Differs from NewStatusList below only in its first letter; ordinal comparison treats
        /// them as two distinct names.
        /// </summary>
        public const string newStatusList = "newStatusList";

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

        public const string NewStatusList = "NewStatusList";

        /// <summary>
        /// The path text is 'NewStatusList', not the 'NewStatusListB' used by NewStatusListBPath
        /// above.
        /// </summary>
        public static PropertyPath NewStatusListPath
        {
            get { return new PropertyPath(NewStatusList); }
        }

        /// <summary>
        /// No PropertyPath getter is provided for this name.
        /// </summary>
        public const string NewStatusToIsClosedBool = "NewStatusToIsClosedBool";
    }
}
