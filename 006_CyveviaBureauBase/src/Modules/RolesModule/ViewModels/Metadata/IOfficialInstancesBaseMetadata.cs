/*
 * Holds five member names of the official-instances view model interface as string constants.
 * CurrentPeriodFilter, Facade and Subject also have PropertyPath getters that build a new path on
 * each read. OfficialInstancesBaseMetadata declares the same five strings separately.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for IOfficialInstancesBaseVM
	/// </summary>
	public static class IOfficialInstancesBaseMetadata
	{
		public const string GetOfficials = "GetOfficials";
		public const string SetUpInstances = "SetUpInstances";
		public const string CurrentPeriodFilter = "CurrentPeriodFilter";
		public const string Facade = "Facade";
		public const string Subject = "Subject";

		public static System.Windows.PropertyPath CurrentPeriodFilterPath { get { return new PropertyPath(CurrentPeriodFilter); } }
		public static System.Windows.PropertyPath FacadePath { get { return new PropertyPath(Facade); } }
		public static System.Windows.PropertyPath SubjectPath { get { return new PropertyPath(Subject); } }
	}
}
