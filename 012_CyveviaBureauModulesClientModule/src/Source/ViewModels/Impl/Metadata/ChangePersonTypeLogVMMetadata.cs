/*
 * Holds name strings that equal their own identifiers, and wraps six of them in WPF PropertyPath
 * objects built fresh on every read; the class is static and keeps no state.
 */
using System.Windows;
using System.Windows.Forms;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    public static class ChangePersonTypeLogVMMetadata
    {
        #region Property and path names

        /// <summary>
        /// Log has no Path property; only FlowDocumentObject, OkCommand, OkClicked, CanBeClosed,
        /// PerformOnClose and ReturnedOnClose get one.
        /// </summary>
        public const string Log = "Log";
		
        public const string configurator = "configurator";
		
        public const string flowDocumentObject = "flowDocumentObject";
		
        public const string FlowDocumentObject = "FlowDocumentObject";
		
        public const string OkCommand = "OkCommand";
		
        public const string OkClicked = "OkClicked";
		
        public const string CloseWindow = "CloseWindow";
		
        public const string CanBeClosed = "CanBeClosed";
		
        public const string PerformOnClose = "PerformOnClose";
		
        public const string ReturnedOnClose = "ReturnedOnClose";
		
        /// <summary>
        /// CancelCommandExecute is declared here although this class has no CancelCommand constant.
        /// </summary>
        public const string CancelCommandExecute = "CancelCommandExecute";
		
        public const string OKCommandCanExecute = "OKCommandCanExecute";
		
        public const string OKCommandExecute = "OKCommandExecute";
		
        public const string changePersonTypeVM = "changePersonTypeVM";
		
        public const string Init = "Init";
		
        public const string GenerateParagraphs = "GenerateParagraphs";
		
		
				
		/// <summary>
		/// A new PropertyPath is returned on each access, with Path equal to "FlowDocumentObject".
		/// </summary>
		public static PropertyPath FlowDocumentObjectPath { get { return new PropertyPath(FlowDocumentObject); } }
		
		public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }

		public static PropertyPath OkClickedPath { get { return new PropertyPath(OkClicked); } }
		
		public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
		
		public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
		
		public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
		#endregion
    }
}
