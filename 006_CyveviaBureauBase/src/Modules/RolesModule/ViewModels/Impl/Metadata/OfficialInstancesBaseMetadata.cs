/*
 * Lists the member names of the base view model for official instances as string constants.
 * GetOfficials, SetUpInstances, CurrentPeriodFilter, Facade and Subject carry the same text as in
 * IOfficialInstancesBaseMetadata, but they are declared separately in another namespace. Changing
 * one copy leaves the other unchanged. Getters wrap only Facade, Subject and CurrentPeriodFilter
 * as PropertyPath values.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for OfficialInstanceBaseVM
	/// </summary>
	public static class OfficialInstancesBaseMetadata
	{
		public const string configurator = "configurator";
		public const string getClientOfficialsForOfficialParentTask = "getClientOfficialsForOfficialParentTask";
		public const string getClientOfficialParentForOfficialAndTypeTask = "getClientOfficialParentForOfficialAndTypeTask";
		public const string Facade = "Facade";
		public const string Subject = "Subject";

		public const string SetObjectValues = "SetObjectValues";
		public const string SetPartnersObjectValues = "SetPartnersObjectValues";
		public const string SetUpInstance = "SetUpInstance";
		public const string SetUpUpwardInstance = "SetUpUpwardInstance";
		public const string GetUpwardRelation = "GetUpwardRelation";
		public const string SetCurrentPeriodFilter = "SetCurrentPeriodFilter";
		public const string GetOfficialType = "GetOfficialType";
		public const string UpdatedOfficialEvent = "UpdatedOfficialEvent";
		public const string GetOfficials = "GetOfficials";
		public const string SetUpInstances = "SetUpInstances";
		public const string CurrentPeriodFilter = "CurrentPeriodFilter";

		/// <summary>
		/// Each getter makes a new PropertyPath on every read. The remaining names, such as
		/// SetUpInstance and GetUpwardRelation, exist only as strings.
		/// </summary>
		public static System.Windows.PropertyPath FacadePath { get { return new PropertyPath(Facade); } }
		public static System.Windows.PropertyPath SubjectPath { get { return new PropertyPath(Subject); } }
		public static System.Windows.PropertyPath CurrentPeriodFilterPath { get { return new PropertyPath(CurrentPeriodFilter); } }
	}
}
