/*
 * Holds names as string constants equal to their identifiers, most paired with a getter that
 * builds a new PropertyPath per read. Every name here also appears with the same value in
 * AdminFiscalYearRowVMMetadata. That class adds Name, RemoveCommand, Error, the Remove execute
 * names and a lowercase group.
 */
using System.Windows;
using System.Runtime.CompilerServices;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Metadata
{
	public static class IAdminFiscalYearRowVMMetadata
	{
		/// <summary>
		/// Being const, each value is copied into using assemblies at compile time, so a changed
		/// value reaches them only after they are rebuilt.
		/// </summary>
		public const string FiscalYear = "FiscalYear";
		public static PropertyPath FiscalYearPath { get { return new PropertyPath( FiscalYear); } }
		public const string StartDate = "StartDate";
		public static PropertyPath StartDatePath { get { return new PropertyPath( StartDate); } }
		public const string EndDate = "EndDate";
		public static PropertyPath EndDatePath { get { return new PropertyPath( EndDate); } }
		/// <summary>
		/// Names ending in B keep the B in their value, so IsStartDateEditableBPath names
		/// IsStartDateEditableB.
		/// </summary>
		public const string IsStartDateEditableB = "IsStartDateEditableB";
		public static PropertyPath IsStartDateEditableBPath { get { return new PropertyPath( IsStartDateEditableB); } }
		public const string IsEndDateEditableB = "IsEndDateEditableB";
		public static PropertyPath IsEndDateEditableBPath { get { return new PropertyPath( IsEndDateEditableB); } }
		public const string IsRemoveButtonVisibleB = "IsRemoveButtonVisibleB";
		public static PropertyPath IsRemoveButtonVisibleBPath { get { return new PropertyPath( IsRemoveButtonVisibleB); } }
		public const string ErrorInStartDateB = "ErrorInStartDateB";
		public static PropertyPath ErrorInStartDateBPath { get { return new PropertyPath( ErrorInStartDateB); } }
		/// <summary>
		/// The four callback names each have a path getter; the path text is the constant, so
		/// GetValidStartDateCallbackPath yields the single step GetValidStartDateCallback.
		/// </summary>
		public const string GetValidStartDateCallback = "GetValidStartDateCallback";
		public static PropertyPath GetValidStartDateCallbackPath { get { return new PropertyPath( GetValidStartDateCallback); } }
		public const string GetValidEndDateCallback = "GetValidEndDateCallback";
		public static PropertyPath GetValidEndDateCallbackPath { get { return new PropertyPath( GetValidEndDateCallback); } }
		public const string ProcessNewStartDateCallback = "ProcessNewStartDateCallback";
		public static PropertyPath ProcessNewStartDateCallbackPath { get { return new PropertyPath( ProcessNewStartDateCallback); } }
		public const string ProcessNewEndDateCallback = "ProcessNewEndDateCallback";
		public static PropertyPath ProcessNewEndDateCallbackPath { get { return new PropertyPath( ProcessNewEndDateCallback); } }

		public const string StartDateErrorMessage = "StartDateErrorMessage";
		public static PropertyPath StartDateErrorMessagePath { get { return new PropertyPath( StartDateErrorMessage); } }
		public const string EndDateErrorMessage = "EndDateErrorMessage";
		public static PropertyPath EndDateErrorMessagePath { get { return new PropertyPath( EndDateErrorMessage); } }

		/// <summary>
		/// RefreshStartDate and RefreshEndDate are the only names here with no PropertyPath getter.
		/// </summary>
		public const string RefreshStartDate = "RefreshStartDate";

		public const string RefreshEndDate = "RefreshEndDate";
	}
}
