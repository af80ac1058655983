/*
 * Holds the fifteen member names of the official-type display view model interface as string
 * constants, with a PropertyPath getter for every name except RefreshPanelVisible.
 * ClientOfficialObjectB, CurrentPeriodStartDateB and CurrentPeriodEndDateB carry the same text as
 * the constants of those names in IOfficialTypeEditBaseVMMetadata. ParentOfficialB matches the one
 * in IOfficialListVMMetadata. Each string has to match its member's name letter for letter,
 * because nothing here ties it to the member.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for IOfficialTypeDisplayVM
	/// </summary>
	public static class IOfficialTypeDisplayVMMetadata
	{
		public const string ClientOfficialsB = "ClientOfficialsB";
		public const string UpwardRelationPersonsB = "UpwardRelationPersonsB";
		public const string OfficialTypeObjectB = "OfficialTypeObjectB";
		public const string ParentOfficialB = "ParentOfficialB";
		public const string ClientOfficialObjectB = "ClientOfficialObjectB";
		public const string IsUsedByPersonTypeB = "IsUsedByPersonTypeB";
		public const string IllegalRoleB = "IllegalRoleB";
		public const string IsUpwardRelationB = "IsUpwardRelationB";
		public const string NewClientOfficialsB = "NewClientOfficialsB";
		/// <summary>
		/// Facade and PartnerDataFacade are wrapped as paths below, like the B-suffixed names.
		/// </summary>
		public const string Facade = "Facade";
		public const string PartnerDataFacade = "PartnerDataFacade";
		public const string CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
		public const string CurrentPeriodEndDateB = "CurrentPeriodEndDateB";
		/// <summary>
		/// IsEditMode and RefreshPanelVisible have no B suffix, and only IsEditMode gets a getter.
		/// </summary>
		public const string IsEditMode = "IsEditMode";
		public const string RefreshPanelVisible = "RefreshPanelVisible";

		/// <summary>
		/// Each getter creates a new PropertyPath per read. It is a one-step path because the name
		/// has no dot or bracket.
		/// </summary>
		public static System.Windows.PropertyPath ClientOfficialsBPath { get { return new PropertyPath(ClientOfficialsB); } }
		public static System.Windows.PropertyPath UpwardRelationPersonsBPath { get { return new PropertyPath(UpwardRelationPersonsB); } }
		public static System.Windows.PropertyPath OfficialTypeObjectBPath { get { return new PropertyPath(OfficialTypeObjectB); } }
		public static System.Windows.PropertyPath ParentOfficialBPath { get { return new PropertyPath(ParentOfficialB); } }
		public static System.Windows.PropertyPath ClientOfficialObjectBPath { get { return new PropertyPath(ClientOfficialObjectB); } }
		public static System.Windows.PropertyPath IsUsedByPersonTypeBPath { get { return new PropertyPath(IsUsedByPersonTypeB); } }
		public static System.Windows.PropertyPath IllegalRoleBPath { get { return new PropertyPath(IllegalRoleB); } }
		public static System.Windows.PropertyPath IsUpwardRelationBPath { get { return new PropertyPath(IsUpwardRelationB); } }
		public static System.Windows.PropertyPath NewClientOfficialsBPath { get { return new PropertyPath(NewClientOfficialsB); } }
		public static System.Windows.PropertyPath FacadePath { get { return new PropertyPath(Facade); } }
		public static System.Windows.PropertyPath PartnerDataFacadePath { get { return new PropertyPath(PartnerDataFacade); } }
		public static System.Windows.PropertyPath CurrentPeriodStartDateBPath { get { return new PropertyPath(CurrentPeriodStartDateB); } }
		public static System.Windows.PropertyPath CurrentPeriodEndDateBPath { get { return new PropertyPath(CurrentPeriodEndDateB); } }
		public static System.Windows.PropertyPath IsEditModePath { get { return new PropertyPath(IsEditMode); } }
	}
}
