/*
 * Provides the license manager main view model's names as string constants that match their
 * identifiers, with fresh PropertyPath getters for seven of the twelve. Init, Value_CloseRequest,
 * CanOkExecute, OkExecute and CloseDialog have no path getter.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels.Impl.Metadata
{
	public static class LicenseManagerMainVMMetadata
	{
	   public const String TitleB = "TitleB";
	   public const String LicenseDialogVMB = "LicenseDialogVMB";
	   /// <summary>
	   /// Capital C here, unlike the lower-case configurator in the service and dialog metadata, so
	   /// the two texts differ.
	   /// </summary>
	   public const String Configurator = "Configurator";
	   public const String Init = "Init";
	   public const String Value_CloseRequest = "Value_CloseRequest";
	   public const String OkCommand = "OkCommand";
	   /// <summary>
	   /// CanBeClosed, PerformOnClose and ReturnedOnClose share their text with the constants of
	   /// the same names in CyveviaDocumentSelectorVMMetadata.
	   /// </summary>
	   public const String CanBeClosed = "CanBeClosed";
	   public const String PerformOnClose = "PerformOnClose";
	   public const String ReturnedOnClose = "ReturnedOnClose";
	   public const String CanOkExecute = "CanOkExecute";
	   public const String OkExecute = "OkExecute";
	   public const String CloseDialog = "CloseDialog";
		
		public static PropertyPath TitleBPath { get { return new PropertyPath(TitleB); } }
		public static PropertyPath LicenseDialogVMBPath { get { return new PropertyPath(LicenseDialogVMB); } }
		public static PropertyPath ConfiguratorPath { get { return new PropertyPath(Configurator); } }
		public static PropertyPath OkCommandPath { get { return new PropertyPath(OkCommand); } }
		public static PropertyPath CanBeClosedPath { get { return new PropertyPath(CanBeClosed); } }
		public static PropertyPath PerformOnClosePath { get { return new PropertyPath(PerformOnClose); } }
		public static PropertyPath ReturnedOnClosePath { get { return new PropertyPath(ReturnedOnClose); } }
		
	}
}
