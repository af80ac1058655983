/*
 * Lists the member names of the official list view model as string constants, with PropertyPath
 * getters for eleven of them. Those eleven names and getters match the ones
 * IOfficialListVMMetadata declares, and that class also shares AddToList and CreateNewItem. Here
 * they are separate constants with equal values, so renaming one copy leaves the other as it was.
 * The rest, such as the After and Set names and AddOfficialCanExecute, exist only as strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for OfficialListVM
	/// </summary>
	public static class OfficialListVMMetadata
	{
		/// <summary>
		/// The names from configurator through GetShowThisType have no getter. AddOfficial, right
		/// after them, is the first name in this class that has one.
		/// </summary>
		public const string configurator = "configurator";
		public const string officialTypeCanHaveNonNullStartDateTask = "officialTypeCanHaveNonNullStartDateTask";
		public const string AfterSetIsIllegalOfficial = "AfterSetIsIllegalOfficial";
		public const string AfterSetParentOfficial = "AfterSetParentOfficial";
		public const string AfterSetChildClientOfficial = "AfterSetChildClientOfficial";
		public const string AfterSetOfficialType = "AfterSetOfficialType";
		public const string currentOfficialType = "currentOfficialType";
		public const string SetVisibility = "SetVisibility";
		public const string GetShowThisType = "GetShowThisType";
		public const string AddOfficial = "AddOfficial";
		/// <summary>
		/// Every B-suffixed name here and ClientOfficialList have a getter below.
		/// CurrentPeriodStartDateB and CurrentPeriodEndDateB hold the same text as the constants of
		/// those names elsewhere in this module.
		/// </summary>
		public const string ChildClientOfficialB = "ChildClientOfficialB";
		public const string ParentOfficialB = "ParentOfficialB";
		public const string TypeNameB = "TypeNameB";
		public const string IsVisibleB = "IsVisibleB";
		public const string IsIllegalOfficialB = "IsIllegalOfficialB";
		public const string OfficialTypeB = "OfficialTypeB";
		public const string OfficialsListB = "OfficialsListB";
		public const string ClientOfficialList = "ClientOfficialList";
		public const string CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
		public const string CurrentPeriodEndDateB = "CurrentPeriodEndDateB";

		/// <summary>
		/// These five names have no PropertyPath getter.
		/// </summary>
		public const string AddToList = "AddToList";
		public const string ExecuteAddOfficial = "ExecuteAddOfficial";
		public const string officialTypeEditVM_DeleteOfficialTypeEditVM = "officialTypeEditVM_DeleteOfficialTypeEditVM";
		public const string AddOfficialCanExecute = "AddOfficialCanExecute";
		public const string CreateNewItem = "CreateNewItem";

		/// <summary>
		/// Each getter returns a new single-step PropertyPath per read, built from the constant of
		/// the same stem.
		/// </summary>
		public static System.Windows.PropertyPath AddOfficialPath { get { return new PropertyPath(AddOfficial); } }
		public static System.Windows.PropertyPath ChildClientOfficialBPath { get { return new PropertyPath(ChildClientOfficialB); } }
		public static System.Windows.PropertyPath ParentOfficialBPath { get { return new PropertyPath(ParentOfficialB); } }
		public static System.Windows.PropertyPath TypeNameBPath { get { return new PropertyPath(TypeNameB); } }
		public static System.Windows.PropertyPath IsVisibleBPath { get { return new PropertyPath(IsVisibleB); } }
		public static System.Windows.PropertyPath IsIllegalOfficialBPath { get { return new PropertyPath(IsIllegalOfficialB); } }
		public static System.Windows.PropertyPath OfficialTypeBPath { get { return new PropertyPath(OfficialTypeB); } }
		public static System.Windows.PropertyPath OfficialsListBPath { get { return new PropertyPath(OfficialsListB); } }
		public static System.Windows.PropertyPath ClientOfficialListPath { get { return new PropertyPath(ClientOfficialList); } }
		public static System.Windows.PropertyPath CurrentPeriodStartDateBPath { get { return new PropertyPath(CurrentPeriodStartDateB); } }
		public static System.Windows.PropertyPath CurrentPeriodEndDateBPath { get { return new PropertyPath(CurrentPeriodEndDateB); } }
	}
}
