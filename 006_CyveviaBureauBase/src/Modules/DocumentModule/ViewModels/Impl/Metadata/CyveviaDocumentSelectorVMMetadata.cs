/*
 * Holds names of the document selector view model as string constants whose text equals their
 * identifiers, plus PropertyPath getters for ten of the eighteen names. Callers can refer to
 * members through these constants instead of repeating literals. Each Path getter builds a new
 * PropertyPath from its constant on every read, so nothing is cached or shared.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.ViewModels.Impl.Metadata
{
	public static class CyveviaDocumentSelectorVMMetadata
	{
	   /// <summary>
	   /// The text is lower-case and so differs from the capitalised Configurator in
	   /// LicenseManagerMainVMMetadata; this name has no Path getter.
	   /// </summary>
	   public const String configurator = "configurator";
	   public const String OkCommand = "OkCommand";
	   public const String CancelCommand = "CancelCommand";
	   public const String CanBeClosed = "CanBeClosed";
	   public const String PerformOnClose = "PerformOnClose";
	   public const String ReturnedOnClose = "ReturnedOnClose";
	   public const String OkClicked = "OkClicked";
	   public const String OpenDocumentCommand = "OpenDocumentCommand";
	   public const String DocumentsList = "DocumentsList";
	   public const String SelectedDocumentB = "SelectedDocumentB";
	   public const String MessageB = "MessageB";
	   public const String OpenDocumentCommandExecute = "OpenDocumentCommandExecute";
	   public const String OpenDocumentCommandCanExecute = "OpenDocumentCommandCanExecute";
	   public const String CloseWindow = "CloseWindow";
	   /// <summary>
	   /// The OK names use a capital K while OkCommand uses a lower-case k; each value follows its
	   /// identifier exactly, so any code matching on these strings must use these spellings.
	   /// </summary>
	   public const String OKCommandCanExecute = "OKCommandCanExecute";
	   public const String CancelCommandCanExecute = "CancelCommandCanExecute";
	   public const String OKCommandExecute = "OKCommandExecute";
	   public const String CancelCommandExecute = "CancelCommandExecute";
		
	   
		/// <summary>
		/// Example: OkCommandPath.Path is "OkCommand", taken from the constant above.
		/// </summary>
		public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }
		public static PropertyPath CancelCommandPath { get { return new PropertyPath(CancelCommand); } }
		public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
		public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
		public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
		public static PropertyPath OkClickedPath { get { return new PropertyPath(OkClicked); } }
		public static PropertyPath OpenDocumentCommandPath { get { return new PropertyPath(OpenDocumentCommand); } }
		public static PropertyPath DocumentsListPath { get { return new PropertyPath(DocumentsList); } }
		public static PropertyPath SelectedDocumentBPath { get { return new PropertyPath(SelectedDocumentB); } }
		public static PropertyPath MessageBPath { get { return new PropertyPath(MessageB); } }
		
	}
}
