/*
 * Keeps string constants whose values repeat their identifiers, and exposes PropertyPath objects
 * for a subset of them. The constants with a B suffix, together with FlowDocumentObject, context
 * and the command and close names, are the ones wrapped in Path properties. The names of steps
 * such as ValidateSsn or DeleteFiscalYearsAndOperations are kept as plain strings only. The class
 * is static and holds no state, so nothing depends on call order.
 */
using System.Windows;
using System.Windows.Forms;
using Cyvevia;
using Cyvevia.Bureau.Integration;
using Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.TimeViewIntegration;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    public static class ChangePersonTypeVMMetadata
    {
        #region Property and path names

        /// <summary>
        /// Lower-case constants such as configurator and clientId have no Path property in this
        /// class.
        /// </summary>
        public const string Log = "Log";
		
        public const string configurator = "configurator";
		
        public const string appServices = "appServices";
		
        public const string comboVmFactory = "comboVmFactory";
		
		public const string clientId = "clientId";
		
        public const string documentFolderFacade = "documentFolderFacade";
		
        public const string documentFacade = "documentFacade";
		
        public const string getPrivatePersonEnumTask = "getPrivatePersonEnumTask";
		
        /// <summary>
        /// sourceClientOperationNodeFullPath and destinationClientOperationNodeFullPath are plain
        /// strings; despite containing "Path" in their names, they are not PropertyPath objects.
        /// </summary>
        public const string sourceClientOperationNodeFullPath = "sourceClientOperationNodeFullPath";

        public const string isValidToCommitChanges = "isValidToCommitChanges";

        public const string destinationClientOperationNodeFullPath = "destinationClientOperationNodeFullPath";
		
        public const string isSetFiscalYearToJanDec = "isSetFiscalYearToJanDec";
		
        public const string isChangeFiscalYear = "isChangeFiscalYear";
		
        public const string flowDocumentObject = "flowDocumentObject";
		
        public const string canChangeClientTypeTaskTask = "canChangeClientTypeTaskTask";
		
        public const string AfterNewPersonTypeChanged = "AfterNewPersonTypeChanged";
		
		/// <summary>
		/// Each B-suffixed constant has a Path property of the same name plus Path below, for
		/// example ClientB and ClientBPath.
		/// </summary>
		public const string ClientB = "ClientB";
		
        /// <summary>
        /// The value is spelled "Orginal" exactly as the identifier is, so a path built from it
        /// resolves only against a member spelled the same way.
        /// </summary>
        public const string OrginalPersonTypeIdB = "OrginalPersonTypeIdB";
		
        public const string NewPersonTypeIdB = "NewPersonTypeIdB";
		
        public const string PersonTypes = "PersonTypes";
		
        public const string MessageSsnB = "MessageSsnB";
		
        public const string MessageFiscalYearB = "MessageFiscalYearB";
		
        public const string MessageClientOfficialsB = "MessageClientOfficialsB";
		
        public const string ErrorMessageB = "ErrorMessageB";
		
        public const string ErrorMessageDocumentB = "ErrorMessageDocumentB";
		
        /// <summary>
        /// FlowDocumentObject and flowDocumentObject are distinct strings that differ only in case,
        /// and only the capitalised one is wrapped in a path.
        /// </summary>
        public const string FlowDocumentObject = "FlowDocumentObject";
		
        /// <summary>
        /// GenerateParagraphs carries the same value as the constant of that name in
        /// ChangePersonTypeLogVMMetadata, but the two are separate declarations and must be edited
        /// separately.
        /// </summary>
        public const string GenerateParagraphs = "GenerateParagraphs";
		
        public const string AddHeaderParagraph = "AddHeaderParagraph";
		
        public const string AddToParagraph = "AddToParagraph";
		
        /// <summary>
        /// Only the lower-case context exists in this class; there is no capitalised Context
        /// constant.
        /// </summary>
        public const string context = "context";
		
        public const string OkCommand = "OkCommand";
		
        public const string CancelCommand = "CancelCommand";
		
        public const string OkClicked = "OkClicked";
		
        public const string CloseWindow = "CloseWindow";
		
        public const string CanBeClosed = "CanBeClosed";
		
        public const string PerformOnClose = "PerformOnClose";
		
        public const string ReturnedOnClose = "ReturnedOnClose";
		
        public const string CancelCommandExecute = "CancelCommandExecute";
		
        public const string OKCommandCanExecute = "OKCommandCanExecute";
		
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
		
        public const string OKCommandExecute = "OKCommandExecute";
		
        public const string Init = "Init";
		
        /// <summary>
        /// The constants from here to the end of the string list have no Path property.
        /// </summary>
        public const string ChangePersonTypeExecute = "ChangePersonTypeExecute";
		
        public const string DisposeTransaction = "DisposeTransaction";
		
        public const string DeleteFiscalYearsAndOperations = "DeleteFiscalYearsAndOperations";
		
        public const string ValidateSsn = "ValidateSsn";
		
        public const string ValidateIfNeedToChangeFiscalYear = "ValidateIfNeedToChangeFiscalYear";
		
        public const string CheckFiscalYearTypeAndFiscalYears = "CheckFiscalYearTypeAndFiscalYears";
		
        public const string HasAnyNonCalendarFiscalYear = "HasAnyNonCalendarFiscalYear";
		
        public const string ValidateCanMoveFoldersAndFiles = "ValidateCanMoveFoldersAndFiles";
		
        public const string CreateDestinationFolderInDatabase = "CreateDestinationFolderInDatabase";
		
        public const string ValidateClientOfficials = "ValidateClientOfficials";
		
        public const string MoveFiscalYearFolderToCompanyTypeFolder = "MoveFiscalYearFolderToCompanyTypeFolder";
		
        public const string MoveBackToFiscalYearFolder = "MoveBackToFiscalYearFolder";
		
		
				
		/// <summary>
		/// Each getter allocates a new PropertyPath, so repeated reads are never reference-equal;
		/// ClientBPath.Path returns "ClientB".
		/// </summary>
		public static PropertyPath ClientBPath { get { return new PropertyPath(ClientB); } }
		
		public static PropertyPath OrginalPersonTypeIdBPath { get { return new PropertyPath(OrginalPersonTypeIdB); } }
		
		public static PropertyPath NewPersonTypeIdBPath { get { return new PropertyPath(NewPersonTypeIdB); } }
		
		public static PropertyPath PersonTypesPath { get { return new PropertyPath(PersonTypes); } }
		
		public static PropertyPath MessageSsnBPath { get { return new PropertyPath(MessageSsnB); } }
		
		public static PropertyPath MessageFiscalYearBPath { get { return new PropertyPath(MessageFiscalYearB); } }
		
		public static PropertyPath MessageClientOfficialsBPath { get { return new PropertyPath(MessageClientOfficialsB); } }
		
		public static PropertyPath ErrorMessageBPath { get { return new PropertyPath(ErrorMessageB); } }
		
		public static PropertyPath ErrorMessageDocumentBPath { get { return new PropertyPath(ErrorMessageDocumentB); } }
		
		public static PropertyPath FlowDocumentObjectPath { get { return new PropertyPath(FlowDocumentObject); } }
		
		/// <summary>
		/// contextPath keeps the lower-case spelling of its constant, so its Path is "context" and
		/// not "Context".
		/// </summary>
		public static PropertyPath contextPath { get { return new PropertyPath(context); } }
		
		public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }
		
		public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
		
		public static PropertyPath OkClickedPath { get { return new PropertyPath(OkClicked); } }
		
		public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
		
		public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
		
		/// <summary>
		/// ReturnedOnClosePath closes a list that repeats the command and close paths also found in
		/// ApplyClientTemplateVMMetadata; each class builds its own instances.
		/// </summary>
		public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
		#endregion
    }	
}
