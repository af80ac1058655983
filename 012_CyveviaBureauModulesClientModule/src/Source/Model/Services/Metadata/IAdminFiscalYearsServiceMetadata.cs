/*
 * Lists names as string constants, two of them with PropertyPath getters built new on each read.
 * Every name here also appears, with the same value, in AdminFiscalYearsServiceMetadata, which
 * adds further names such as configurator and GetDeleteOperationAction. Changing a value in one
 * class without the other makes the two disagree.
 */
using System.Windows;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services.Metadata
{
	public static class IAdminFiscalYearsServiceMetadata
	{
		public const string DocumentsToChangeEndMonth = "DocumentsToChangeEndMonth";
		/// <summary>
		/// Only DocumentsToChangeEndMonth and OperationActions get path getters; the other
		/// constants are plain strings with no PropertyPath companion.
		/// </summary>
		public static PropertyPath DocumentsToChangeEndMonthPath { get { return new PropertyPath( DocumentsToChangeEndMonth); } }
		public const string OperationActions = "OperationActions";
		public static PropertyPath OperationActionsPath { get { return new PropertyPath( OperationActions); } }
		public const string GetOperationsToDelete = "GetOperationsToDelete";
		public const string ComposeDeleteOperationsQuestion = "ComposeDeleteOperationsQuestion";
		public const string GetOperationAddActions = "GetOperationAddActions";
		public const string GetOperationMoveActions = "GetOperationMoveActions";
		public const string UpdateOperations = "UpdateOperations";
		public const string ConfirmToDeleteOperationsAndDocumentsDialog = "ConfirmToDeleteOperationsAndDocumentsDialog";
		public const string IncludeOperationsToDelete = "IncludeOperationsToDelete";
		public const string IncludeChangedDocuments = "IncludeChangedDocuments";
		public const string AppendChangedDocumentsQuestion = "AppendChangedDocumentsQuestion";
		public const string UpdateDocumentsEndMonth = "UpdateDocumentsEndMonth";

		/// <summary>
		/// Since these are const, the strings are inlined into using assemblies at compile time and
		/// can serve as switch labels or attribute arguments.
		/// </summary>
		public const string GetNewEndMonth = "GetNewEndMonth";
		public const string GetDocumentsToChangeEndMonth = "GetDocumentsToChangeEndMonth";

		public const string GetYearsToChange = "GetYearsToChange";
		public const string ExecuteFiscalYearChanges = "ExecuteFiscalYearChanges";
	}
}
