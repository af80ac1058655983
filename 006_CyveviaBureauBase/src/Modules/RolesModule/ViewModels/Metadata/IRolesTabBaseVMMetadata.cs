/*
 * Holds the three member names of the roles tab base view model interface as string constants.
 * Each one is also wrapped in a PropertyPath getter that builds a new single-step path on every
 * read, for places where WPF needs a path rather than a string.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for IRolesTabBaseVM
	/// </summary>
	public static class IRolesTabBaseVMMetadata
	{
		public const string IsInitializedB = "IsInitializedB";
		public const string PeriodFiltersB = "PeriodFiltersB";
		public const string CurrentPeriodFilterB = "CurrentPeriodFilterB";

		public static System.Windows.PropertyPath IsInitializedBPath { get { return new PropertyPath(IsInitializedB); } }
		public static System.Windows.PropertyPath PeriodFiltersBPath { get { return new PropertyPath(PeriodFiltersB); } }
		public static System.Windows.PropertyPath CurrentPeriodFilterBPath { get { return new PropertyPath(CurrentPeriodFilterB); } }
	}
}
