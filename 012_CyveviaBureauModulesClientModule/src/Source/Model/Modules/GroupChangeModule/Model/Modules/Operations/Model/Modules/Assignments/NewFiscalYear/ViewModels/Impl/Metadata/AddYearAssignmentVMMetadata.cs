/*
 * Holds string constants naming the add-year view model's members, each value equal to its
 * identifier. It adds PropertyPath getters for the two B-suffixed binding names, YearsB and
 * SelectedYearB.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.ViewModels.Impl.Metadata
{
    public static class AddYearAssignmentVMMetadata
    {
        public const string configurator = "configurator";

        public const string addYearTask = "addYearTask";

        public const string isDirty = "isDirty";

        public const string loadEntityService = "loadEntityService";

        public const string IsDirtyLogic = "IsDirtyLogic";

        public const string PerformResetLogic = "PerformResetLogic";

        public const string ApplyChange = "ApplyChange";

        public const string SelectedYearB = "SelectedYearB";

        public const string CanApplyChange = "CanApplyChange";

        /// <summary>
        /// ListOfYears and YearsB are separate strings; only YearsB has a path getter.
        /// </summary>
        public const string ListOfYears = "ListOfYears";

        public const string YearsB = "YearsB";

        /// <summary>
        /// Built fresh from the constant on each read.
        /// </summary>
        public static PropertyPath SelectedYearBPath
        {
            get { return new PropertyPath(SelectedYearB); }
        }

        public static PropertyPath YearsBPath
        {
            get { return new PropertyPath(YearsB); }
        }
    }
}
