/*
 * Holds names as string constants, each equal to its own identifier. They fall into groups:
 * lowercase names, properties and commands with PropertyPath getters, and Execute, CanExecute and
 * helper names that are plain strings. Each PropertyPath getter builds a new path object on every
 * read. Every name in IAdminFiscalYearsVMMetadata appears here with the same value, so changing
 * one of those values in only one class makes the two disagree.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
	public static class AdminFiscalYearsVMMetadata
	{
		/// <summary>
		/// Being const, these strings are copied into each using assembly when it compiles, so a
		/// changed value takes effect there only after a rebuild.
		/// </summary>
		public const string configurator = "configurator";
		public const string documentFolderfacade = "documentFolderfacade";
		public const string documentManagerHelper = "documentManagerHelper";
		public const string setTaxPeriodTask = "setTaxPeriodTask";
		/// <summary>
		/// client, clientFiscalYearType and currentFiscalYear differ from Client,
		/// ClientFiscalYearType and CurrentFiscalYear only by case; an ordinal comparison keeps
		/// them apart, a case-insensitive one would not.
		/// </summary>
		public const string client = "client";
		public const string clientFiscalYearType = "clientFiscalYearType";
		public const string currentFiscalYear = "currentFiscalYear";
		public const string originalFiscalYears = "originalFiscalYears";
		public const string clientFacade = "clientFacade";
		public const string fiscalYearDataFacade = "fiscalYearDataFacade";
		public const string fyService = "fyService";
		/// <summary>
		/// The local prefix makes this a different string from DocumentsToChangeEndMonth in the
		/// service metadata classes.
		/// </summary>
		public const string localDocumentsToChangeEndMonth = "localDocumentsToChangeEndMonth";
		public const string localQuestionForOperationsToDelete = "localQuestionForOperationsToDelete";
		public const string ClientFiscalYearType = "ClientFiscalYearType";
		public static PropertyPath ClientFiscalYearTypePath { get { return new PropertyPath( ClientFiscalYearType); } }


		/// <summary>
		/// DataContext, OkClicked, Client and CurrentFiscalYear match the same-named constants in
		/// IAdminFiscalYearsVMMetadata, as do HeaderTextB and ExecuteChanges further down.
		/// </summary>
		public const string DataContext = "DataContext";
		public static PropertyPath DataContextPath { get { return new PropertyPath( DataContext); } }
		public const string OkClicked = "OkClicked";
		public static PropertyPath OkClickedPath { get { return new PropertyPath( OkClicked); } }
		public const string Client = "Client";
		public static PropertyPath ClientPath { get { return new PropertyPath( Client); } }
		public const string CurrentFiscalYear = "CurrentFiscalYear";
		public static PropertyPath CurrentFiscalYearPath { get { return new PropertyPath( CurrentFiscalYear); } }
		/// <summary>
		/// ExecuteChanges has no path getter, unlike the names around it.
		/// </summary>
		public const string ExecuteChanges = "ExecuteChanges";

		/// <summary>
		/// The two button-text names each get a path getter that builds a new PropertyPath per
		/// read.
		/// </summary>
		public const string AddNewYearButtonText = "AddNewYearButtonText";
		public static PropertyPath AddNewYearButtonTextPath { get { return new PropertyPath( AddNewYearButtonText); } }
		public const string AddPreviousYearButtonText = "AddPreviousYearButtonText";
		public static PropertyPath AddPreviousYearButtonTextPath { get { return new PropertyPath( AddPreviousYearButtonText); } }
		
		/// <summary>
		/// Each of the five command names gets its own getter, so AddNewYearCommandPath yields a
		/// single-step path whose text is AddNewYearCommand.
		/// </summary>
		public const string AddNewYearCommand = "AddNewYearCommand";
		public static PropertyPath AddNewYearCommandPath { get { return new PropertyPath( AddNewYearCommand); } }
		public const string AddPreviousYearCommand = "AddPreviousYearCommand";
		public static PropertyPath AddPreviousYearCommandPath { get { return new PropertyPath( AddPreviousYearCommand); } }
		public const string MoveYearsCommand = "MoveYearsCommand";
		public static PropertyPath MoveYearsCommandPath { get { return new PropertyPath( MoveYearsCommand); } }
		public const string OkCommand = "OkCommand";
		public static PropertyPath OkCommandPath { get { return new PropertyPath( OkCommand); } }
		public const string CancelCommand = "CancelCommand";
		public static PropertyPath CancelCommandPath { get { return new PropertyPath( CancelCommand); } }

		/// <summary>
		/// Names ending in B keep the B in the string; the path from FiscalYearRowsBPath is
		/// FiscalYearRowsB, not FiscalYearRows.
		/// </summary>
		public const string FiscalYearRowsB = "FiscalYearRowsB";
		public static PropertyPath FiscalYearRowsBPath { get { return new PropertyPath( FiscalYearRowsB); } }
		
		public const string StartDateErrorMessageB = "StartDateErrorMessageB";
		public static PropertyPath StartDateErrorMessageBPath { get { return new PropertyPath( StartDateErrorMessageB); } }
		public const string EndDateErrorMessageB = "EndDateErrorMessageB";
		public static PropertyPath EndDateErrorMessageBPath { get { return new PropertyPath( EndDateErrorMessageB); } }

		public const string HeaderTextB = "HeaderTextB";
		public static PropertyPath HeaderTextBPath { get { return new PropertyPath( HeaderTextB); } }

		/// <summary>
		/// The Execute, CanExecute and helper names from here down are plain strings with no
		/// PropertyPath, apart from the last three.
		/// </summary>
		public const string AddNewYearExecute = "AddNewYearExecute";
		public const string AddPreviousYearExecute = "AddPreviousYearExecute";
		public const string MoveYearsExecute = "MoveYearsExecute";
		public const string GetStartDateForPreviousYear = "GetStartDateForPreviousYear";
		public const string GetFutureStartAndEndDates = "GetFutureStartAndEndDates";
		public const string OKCommandExecute = "OKCommandExecute";
		public const string CancelCommandExecute = "CancelCommandExecute";
		
		public const string AreDatesOk = "AreDatesOk";
		public const string AddNewYearCanExecute = "AddNewYearCanExecute";
		public const string AddPreviousYearCanExecute = "AddPreviousYearCanExecute";
		public const string MoveYearsCanExecute = "MoveYearsCanExecute";
		public const string OKCommandCanExecute = "OKCommandCanExecute";
		public const string CancelCommandCanExecute = "CancelCommandCanExecute";

		public const string Initialize = "Initialize";
		public const string AddFiscalYearRow = "AddFiscalYearRow";
		public const string ClientHasCalendarYearOnly = "ClientHasCalendarYearOnly";
		/// <summary>
		/// Names with the row_ prefix keep the prefix and underscore in their value, so
		/// row_RemoveEvent holds exactly that text.
		/// </summary>
		public const string row_RemoveEvent = "row_RemoveEvent";
		public const string row_GetValidStartDate = "row_GetValidStartDate";
		public const string SetStartDateErrorMessage = "SetStartDateErrorMessage";
		public const string SetEndDateErrorMessage = "SetEndDateErrorMessage";
		public const string ClearStartDateErrorMessage = "ClearStartDateErrorMessage";
		public const string ClearEndDateErrorMessage = "ClearEndDateErrorMessage";
		public const string row_GetValidEndDate = "row_GetValidEndDate";
		public const string row_ProcessNewStartDate = "row_ProcessNewStartDate";
		public const string row_ProcessNewEndDate = "row_ProcessNewEndDate";
		public const string row_ProcessMovedDates = "row_ProcessMovedDates";
		public const string RefreshDeleteButtonsAndChangeableDates = "RefreshDeleteButtonsAndChangeableDates";
		public const string CloseWindow = "CloseWindow";
		/// <summary>
		/// CanBeClosed, PerformOnClose and ReturnedOnClose are the only names in this helper group
		/// with PropertyPath getters.
		/// </summary>
		public const string CanBeClosed = "CanBeClosed";
		public static PropertyPath CanBeClosedPath { get { return new PropertyPath( CanBeClosed); } }
		public const string PerformOnClose = "PerformOnClose";
		public static PropertyPath PerformOnClosePath { get { return new PropertyPath( PerformOnClose); } }
		public const string ReturnedOnClose = "ReturnedOnClose";
		public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath( ReturnedOnClose); } }
	}
}
