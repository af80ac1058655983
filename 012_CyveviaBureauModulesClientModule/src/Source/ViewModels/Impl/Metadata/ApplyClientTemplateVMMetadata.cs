/*
 * Holds string constants whose values spell their own identifiers, and builds WPF PropertyPath
 * objects from some of them. Each Path property wraps exactly one constant declared above it, so a
 * path and its string always carry the same text. The class is static and keeps no state, so its
 * members can be read in any order and from any caller.
 */
using System.Windows;
using System.Windows.Forms;
using Cyvevia;


namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
	/// <summary>
	/// Lower-case and capitalised forms of a name are separate constants with separate values. Only
	/// some of the capitalised ones get a Path property, so code that needs a path for any other
	/// name must build its own.
	/// </summary>
	public static class ApplyClientTemplateVMMetadata
	{
		#region Property and path names

        /// <summary>
        /// None of the lower-case constants in this class, such as configurator, has a matching
        /// Path property.
        /// </summary>
        public const string configurator = "configurator";
		
        public const string OkCommand = "OkCommand";
		
        public const string CancelCommand = "CancelCommand";
		
        public const string DeleteTemplateCommand = "DeleteTemplateCommand";
		
        public const string OkClicked = "OkClicked";
		
        /// <summary>
        /// CloseWindow has a constant but no Path property below.
        /// </summary>
        public const string CloseWindow = "CloseWindow";
		
        public const string CanBeClosed = "CanBeClosed";
		
        public const string PerformOnClose = "PerformOnClose";
		
        public const string ReturnedOnClose = "ReturnedOnClose";
		
        public const string editorVM = "editorVM";
		
        /// <summary>
        /// EditorVM and editorVM differ only in case and are distinct strings, so an ordinal
        /// comparison treats them as two different keys; pick the one whose casing matches the
        /// target member.
        /// </summary>
        public const string EditorVM = "EditorVM";
		
        public const string canDeleteTemplateVisibility = "canDeleteTemplateVisibility";
		
        public const string CanDeleteTemplateVisibility = "CanDeleteTemplateVisibility";
		
        public const string context = "context";
		
        public const string Context = "Context";
		
        public const string ChooseViewModel = "ChooseViewModel";
		
        public const string SetDeleteTemplateVisibility = "SetDeleteTemplateVisibility";
		
        public const string templateList = "templateList";
		
        public const string TemplateList = "TemplateList";
		
        public const string itemSelectedInList = "itemSelectedInList";
		
        public const string ItemSelectedInList = "ItemSelectedInList";
		
        public const string SetTemplateName = "SetTemplateName";
		
        public const string templateName = "templateName";
		
        public const string TemplateName = "TemplateName";
		
        /// <summary>
        /// The names ending in Execute or CanExecute exist only as plain strings and have no Path
        /// property.
        /// </summary>
        public const string OKCommandExecute = "OKCommandExecute";
		
        public const string CancelCommandExecute = "CancelCommandExecute";
		
        public const string OKCommandCanExecute = "OKCommandCanExecute";
		
        public const string CancelCommandCanExecute = "CancelCommandCanExecute";
		
        public const string personTemplate = "personTemplate";
		
        public const string PersonTemplate = "PersonTemplate";
		
        public const string client = "client";
		
        public const string Client = "Client";
		
        public const string DeleteTemplateCommandExecute = "DeleteTemplateCommandExecute";
		
		
				
		/// <summary>
		/// Every read builds a new PropertyPath, so two reads return objects that are not
		/// reference-equal. The string argument selects the constructor that parses a path string,
		/// and a name without dots such as "OkCommand" becomes a one-step path.
		/// </summary>
		public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }
		
		public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
		
		public static PropertyPath DeleteTemplateCommandPath { get { return new PropertyPath(DeleteTemplateCommand); } }
		
		public static PropertyPath OkClickedPath { get { return new PropertyPath(OkClicked); } }
		
		public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
		
		public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
		
		public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
		
		public static PropertyPath EditorVMPath { get { return new PropertyPath(EditorVM); } }
		
		public static PropertyPath CanDeleteTemplateVisibilityPath { get { return new PropertyPath(CanDeleteTemplateVisibility); } }
		
		/// <summary>
		/// This path is built from the capitalised Context, not from context.
		/// </summary>
		public static PropertyPath ContextPath { get { return new PropertyPath(Context); } }
		
		public static PropertyPath TemplateListPath { get { return new PropertyPath(TemplateList); } }
		
		public static PropertyPath ItemSelectedInListPath { get { return new PropertyPath(ItemSelectedInList); } }
		
		public static PropertyPath TemplateNamePath { get { return new PropertyPath(TemplateName); } }
		
		public static PropertyPath PersonTemplatePath { get { return new PropertyPath(PersonTemplate); } }
		
		/// <summary>
		/// As a worked case, ClientPath.Path returns "Client", the same text as the Client
		/// constant.
		/// </summary>
		public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
		#endregion
	}	
}
