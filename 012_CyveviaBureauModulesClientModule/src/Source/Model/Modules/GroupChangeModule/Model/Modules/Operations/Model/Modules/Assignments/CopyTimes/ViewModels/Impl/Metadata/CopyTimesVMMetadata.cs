/*
 * Names the members of the copy-times view model as string constants whose values equal their
 * identifiers, so bindings and lookups need no literal text. Six of them also have a PropertyPath
 * getter that builds a WPF binding path from the constant. Changing a constant's value therefore
 * moves both the string and its path together.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.CopyTimes.ViewModels.Impl.Metadata
{
    public static class CopyTimesVMMetadata
    {
        /// <summary>
        /// configurator and copyTimesTask here, and integrationDataFacade and administratorId
        /// below, start in lower case and get no PropertyPath getter.
        /// </summary>
        public const string configurator = "configurator";

        public const string copyTimesTask = "copyTimesTask";

        /// <summary>
        ///   Gets or sets the start date.
        /// </summary>
        /// <value>Start date.</value>
        public const string StartDateB = "StartDateB";

        /// <summary>
        ///   Gets or sets the end date.
        /// </summary>
        /// <value>End date.</value>
        public const string EndDateB = "EndDateB";

        public const string integrationDataFacade = "integrationDataFacade";

        public const string administratorId = "administratorId";

        public const string SelectedDatesMessageB = "SelectedDatesMessageB";

        public const string OperationTypesB = "OperationTypesB";

        public const string SelectedOperationTypeB = "SelectedOperationTypeB";

        /// <summary>
        /// GetDatesCommand is the only name without the B suffix that still has a PropertyPath
        /// getter in this class.
        /// </summary>
        public const string GetDatesCommand = "GetDatesCommand";

        /// <summary>
        /// The six names from here to OpenGetDateDialog are strings only; no PropertyPath is built
        /// for them.
        /// </summary>
        public const string IsDirtyLogic = "IsDirtyLogic";

        public const string PerformResetLogic = "PerformResetLogic";

        public const string ApplyChange = "ApplyChange";

        public const string CanApplyChange = "CanApplyChange";

        public const string UpdateSelectedDatesMessage = "UpdateSelectedDatesMessage";

        public const string OpenGetDateDialog = "OpenGetDateDialog";

        /// <summary>
        /// Returns a new PropertyPath on each read, so instances should not be compared by
        /// reference.
        /// </summary>
        public static PropertyPath StartDateBPath
        {
            get { return new PropertyPath(StartDateB); }
        }

        public static PropertyPath EndDateBPath
        {
            get { return new PropertyPath(EndDateB); }
        }

        public static PropertyPath SelectedDatesMessageBPath
        {
            get { return new PropertyPath(SelectedDatesMessageB); }
        }

        public static PropertyPath OperationTypesBPath
        {
            get { return new PropertyPath(OperationTypesB); }
        }

        public static PropertyPath SelectedOperationTypeBPath
        {
            get { return new PropertyPath(SelectedOperationTypeB); }
        }

        public static PropertyPath GetDatesCommandPath
        {
            get { return new PropertyPath(GetDatesCommand); }
        }
    }
}
