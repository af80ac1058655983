/*
 * Holds the thirteen member names of the official list view model interface as string constants.
 * Eleven of them have PropertyPath getters below, while AddToList and CreateNewItem exist only as
 * strings. OfficialListVMMetadata repeats each of these names and getters with equal values, so a
 * name changed in one class keeps its old text in the other.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for IOfficialListVM
	/// </summary>
	public static class IOfficialListVMMetadata
	{
		public const string ChildClientOfficialB = "ChildClientOfficialB";
		public const string ParentOfficialB = "ParentOfficialB";
		public const string OfficialsListB = "OfficialsListB";
		public const string TypeNameB = "TypeNameB";
		public const string IsVisibleB = "IsVisibleB";
		public const string IsIllegalOfficialB = "IsIllegalOfficialB";
		public const string OfficialTypeB = "OfficialTypeB";
		public const string ClientOfficialList = "ClientOfficialList";
		public const string AddOfficial = "AddOfficial";
		public const string CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
		public const string CurrentPeriodEndDateB = "CurrentPeriodEndDateB";
		/// <summary>
		/// These two names have no getter.
		/// </summary>
		public const string AddToList = "AddToList";
		public const string CreateNewItem = "CreateNewItem";

		/// <summary>
		/// Each getter builds a new single-step PropertyPath on every read. None of the names
		/// contains a dot or bracket, so each path points at one property.
		/// </summary>
		public static System.Windows.PropertyPath ChildClientOfficialBPath { get { return new PropertyPath(ChildClientOfficialB); } }
		public static System.Windows.PropertyPath ParentOfficialBPath { get { return new PropertyPath(ParentOfficialB); } }
		public static System.Windows.PropertyPath OfficialsListBPath { get { return new PropertyPath(OfficialsListB); } }
		public static System.Windows.PropertyPath TypeNameBPath { get { return new PropertyPath(TypeNameB); } }
		public static System.Windows.PropertyPath IsVisibleBPath { get { return new PropertyPath(IsVisibleB); } }
		public static System.Windows.PropertyPath IsIllegalOfficialBPath { get { return new PropertyPath(IsIllegalOfficialB); } }
		public static System.Windows.PropertyPath OfficialTypeBPath { get { return new PropertyPath(OfficialTypeB); } }
		public static System.Windows.PropertyPath ClientOfficialListPath { get { return new PropertyPath(ClientOfficialList); } }
		public static System.Windows.PropertyPath AddOfficialPath { get { return new PropertyPath(AddOfficial); } }
		public static System.Windows.PropertyPath CurrentPeriodStartDateBPath { get { return new PropertyPath(CurrentPeriodStartDateB); } }
		public static System.Windows.PropertyPath CurrentPeriodEndDateBPath { get { return new PropertyPath(CurrentPeriodEndDateB); } }
	}
}
