/*
 * Lists the member names of the base view model for a group of officials as string constants.
 * PropertyPath getters exist only for IsVisibleB, the two period dates and ClientOfficialList.
 * clientOfficialList and ClientOfficialList differ only in the case of the first letter and are
 * separate constants. ClientOfficialListPath wraps the upper-case one.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for OfficialGroupBaseVM
	/// </summary>
	public static class OfficialGroupBaseMetadata
	{
		public const string clientOfficialList = "clientOfficialList";
		public const string parentOfficial = "parentOfficial";
		public const string childClientOfficial = "childClientOfficial";
		public const string configurator = "configurator";
		public const string IsVisibleB = "IsVisibleB";
		public const string CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
		public const string CurrentPeriodEndDateB = "CurrentPeriodEndDateB";
		public const string ClientOfficialList = "ClientOfficialList";

		/// <summary>
		/// None of the names in this group has a PropertyPath getter, so they are available only as
		/// strings.
		/// </summary>
		public const string SetParentAndChildOfficial = "SetParentAndChildOfficial";
		public const string SetVisibilityForGroup = "SetVisibilityForGroup";
		public const string SetParentAndChildOfficialToLists = "SetParentAndChildOfficialToLists";
		public const string SetClientOfficialList = "SetClientOfficialList";
		public const string AfterSetCurrenPeriodStartDate = "AfterSetCurrenPeriodStartDate";
		public const string AfterSetCurrentPeriodEndDate = "AfterSetCurrentPeriodEndDate";
		public const string CreateNewItem = "CreateNewItem";

		/// <summary>
		/// Each read builds a new single-step path from the constant of the same stem.
		/// </summary>
		public static System.Windows.PropertyPath IsVisibleBPath { get { return new PropertyPath(IsVisibleB); } }
		public static System.Windows.PropertyPath CurrentPeriodStartDateBPath { get { return new PropertyPath(CurrentPeriodStartDateB); } }
		public static System.Windows.PropertyPath CurrentPeriodEndDateBPath { get { return new PropertyPath(CurrentPeriodEndDateB); } }
		public static System.Windows.PropertyPath ClientOfficialListPath { get { return new PropertyPath(ClientOfficialList); } }
	}
}
