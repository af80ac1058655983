/*
 * Repeats YearsB and SelectedYearB with the same values as AddYearAssignmentVMMetadata and builds
 * a new PropertyPath for each on every read, so the two classes must change together.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Modules.Assignments.NewFiscalYear.ViewModels.Metadata
{
    public static class IAddYearAssignmentVMMetadata
    {
        public const string YearsB = "YearsB";

        public const string SelectedYearB = "SelectedYearB";

        public static PropertyPath YearsBPath
        {
            get { return new PropertyPath(YearsB); }
        }

        public static PropertyPath SelectedYearBPath
        {
            get { return new PropertyPath(SelectedYearB); }
        }
    }
}
