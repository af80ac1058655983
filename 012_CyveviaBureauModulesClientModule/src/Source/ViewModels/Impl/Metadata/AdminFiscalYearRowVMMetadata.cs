/*
 * Holds names as string constants equal to their identifiers, with a getter returning a new
 * PropertyPath for most of the PascalCase names. The lowercase group, the Remove execute names and
 * the Refresh names get no path getter. Every name in IAdminFiscalYearRowVMMetadata appears here
 * with the same value. The names only this class has are the lowercase group, Name, RemoveCommand,
 * RemoveExecute, RemoveCanExecute and Error.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
	public static class AdminFiscalYearRowVMMetadata
	{
		/// <summary>
		/// These lowercase strings differ from EndDate, FiscalYear, Name and StartDate only in
		/// letter case, so an ordinal comparison tells them apart but a case-insensitive lookup
		/// would treat each pair as one name.
		/// </summary>
		public const string endDate = "endDate";
		public const string fiscalYear = "fiscalYear";
		public const string name = "name";
		public const string startDate = "startDate";
		public const string Name = "Name";
		public static PropertyPath NamePath { get { return new PropertyPath( Name); } }
		public const string RemoveCommand = "RemoveCommand";
		public static PropertyPath RemoveCommandPath { get { return new PropertyPath( RemoveCommand); } }
		public const string StartDate = "StartDate";
		public static PropertyPath StartDatePath { get { return new PropertyPath( StartDate); } }
		public const string EndDate = "EndDate";
		public static PropertyPath EndDatePath { get { return new PropertyPath( EndDate); } }
		public const string FiscalYear = "FiscalYear";
		public static PropertyPath FiscalYearPath { get { return new PropertyPath( FiscalYear); } }
		public const string IsStartDateEditableB = "IsStartDateEditableB";
		public static PropertyPath IsStartDateEditableBPath { get { return new PropertyPath( IsStartDateEditableB); } }
		public const string IsEndDateEditableB = "IsEndDateEditableB";
		public static PropertyPath IsEndDateEditableBPath { get { return new PropertyPath( IsEndDateEditableB); } }
		public const string IsRemoveButtonVisibleB = "IsRemoveButtonVisibleB";
		public static PropertyPath IsRemoveButtonVisibleBPath { get { return new PropertyPath( IsRemoveButtonVisibleB); } }
		public const string ErrorInStartDateB = "ErrorInStartDateB";
		public static PropertyPath ErrorInStartDateBPath { get { return new PropertyPath( ErrorInStartDateB); } }
		/// <summary>
		/// Each of the four callback names has its own path getter; the path text is the constant,
		/// so renaming the target without updating this string leaves the path naming the old
		/// member.
		/// </summary>
		public const string GetValidStartDateCallback = "GetValidStartDateCallback";
		public static PropertyPath GetValidStartDateCallbackPath { get { return new PropertyPath( GetValidStartDateCallback); } }
		public const string GetValidEndDateCallback = "GetValidEndDateCallback";
		public static PropertyPath GetValidEndDateCallbackPath { get { return new PropertyPath( GetValidEndDateCallback); } }
		public const string ProcessNewStartDateCallback = "ProcessNewStartDateCallback";
		public static PropertyPath ProcessNewStartDateCallbackPath { get { return new PropertyPath( ProcessNewStartDateCallback); } }
		public const string ProcessNewEndDateCallback = "ProcessNewEndDateCallback";
		public static PropertyPath ProcessNewEndDateCallbackPath { get { return new PropertyPath( ProcessNewEndDateCallback); } }

		/// <summary>
		/// RemoveExecute and RemoveCanExecute, like RefreshStartDate and RefreshEndDate below, have
		/// no PropertyPath companion and are only strings.
		/// </summary>
		public const string RemoveExecute = "RemoveExecute";
		public const string RemoveCanExecute = "RemoveCanExecute";
		public const string StartDateErrorMessage = "StartDateErrorMessage";
		public static PropertyPath StartDateErrorMessagePath { get { return new PropertyPath( StartDateErrorMessage); } }
		public const string EndDateErrorMessage = "EndDateErrorMessage";
		public static PropertyPath EndDateErrorMessagePath { get { return new PropertyPath( EndDateErrorMessage); } }

		/// <summary>
		/// Error gets a new single-step PropertyPath on each read of ErrorPath, so callers never
		/// share an instance.
		/// </summary>
		public const string Error = "Error";
		public static PropertyPath ErrorPath { get { return new PropertyPath( Error); } }

		public const string RefreshStartDate = "RefreshStartDate";

		public const string RefreshEndDate = "RefreshEndDate";
	}
}
