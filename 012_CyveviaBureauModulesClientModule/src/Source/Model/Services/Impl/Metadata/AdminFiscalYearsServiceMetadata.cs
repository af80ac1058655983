/*
 * Holds member names as string constants, each equal to its own identifier, and PropertyPath
 * getters for two of them. Only DocumentsToChangeEndMonth and OperationActions get a path getter;
 * the lowercase names and the method-style names are plain strings. Every name in
 * IAdminFiscalYearsServiceMetadata also appears here with the same value. The names only this
 * class has are configurator, operationDbFacade, operationBaseService, documentFolderfacade,
 * GetMoveOperationAction, CountOperationsChanges, GetNewNoOfOperations,
 * DeleteFiscalYearDocumentNode and GetDeleteOperationAction.
 */
using System.Windows;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Impl.Metadata
{
	public static class AdminFiscalYearsServiceMetadata
	{
		/// <summary>
		/// Being const, these values are copied into any assembly that uses them when that assembly
		/// is compiled, so a changed value reaches those users only after they are rebuilt.
		/// </summary>
		public const string configurator = "configurator";
		public const string operationDbFacade = "operationDbFacade";
		public const string operationBaseService = "operationBaseService";
		public const string documentFolderfacade = "documentFolderfacade";
		public const string DocumentsToChangeEndMonth = "DocumentsToChangeEndMonth";
		/// <summary>
		/// Builds a new PropertyPath on each read, so a caller that alters the returned object
		/// never affects another caller; the path is the single step DocumentsToChangeEndMonth.
		/// </summary>
		public static PropertyPath DocumentsToChangeEndMonthPath { get { return new PropertyPath( DocumentsToChangeEndMonth); } }
		public const string OperationActions = "OperationActions";
		public static PropertyPath OperationActionsPath { get { return new PropertyPath( OperationActions); } }
		public const string GetOperationsToDelete = "GetOperationsToDelete";
		public const string ComposeDeleteOperationsQuestion = "ComposeDeleteOperationsQuestion";
		public const string GetOperationAddActions = "GetOperationAddActions";
		public const string GetOperationMoveActions = "GetOperationMoveActions";
		public const string GetMoveOperationAction = "GetMoveOperationAction";
		public const string CountOperationsChanges = "CountOperationsChanges";
		public const string ConfirmToDeleteOperationsAndDocumentsDialog = "ConfirmToDeleteOperationsAndDocumentsDialog";
		public const string AppendChangedDocumentsQuestion = "AppendChangedDocumentsQuestion";
		public const string UpdateOperations = "UpdateOperations";
		public const string UpdateDocumentsEndMonth = "UpdateDocumentsEndMonth";
		public const string GetDocumentsToChangeEndMonth = "GetDocumentsToChangeEndMonth";

		public const string IncludeOperationsToDelete = "IncludeOperationsToDelete";
		public const string IncludeChangedDocuments = "IncludeChangedDocuments";
		public const string GetNewEndMonth = "GetNewEndMonth";

		public const string GetYearsToChange = "GetYearsToChange";
		public const string ExecuteFiscalYearChanges = "ExecuteFiscalYearChanges";

		public const string GetNewNoOfOperations = "GetNewNoOfOperations";
		public const string DeleteFiscalYearDocumentNode = "DeleteFiscalYearDocumentNode";
		public const string GetDeleteOperationAction = "GetDeleteOperationAction";
	}
}
