/*
 * Mirrors eight names from LicenseDialogVMMetadata with identical text, each with a PropertyPath
 * getter that builds a new path per read. The declaration order differs from that class, which has
 * no effect since every constant is referenced by name.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels.Metadata
{
	public static class ILicenseDialogVMMetadata
	{
	   public const String InformationTextB = "InformationTextB";
	   /// <summary>
	   /// NumberOfDaysLeftB and NumberOfDaysLeftTextB are distinct strings, so picking the wrong
	   /// path getter yields a path to the other name.
	   /// </summary>
	   public const String NumberOfDaysLeftB = "NumberOfDaysLeftB";
	   public const String NumberOfDaysLeftTextB = "NumberOfDaysLeftTextB";
	   public const String StartLicenseHandlerVisibilityB = "StartLicenseHandlerVisibilityB";
	   public const String ContactNjVisibilityB = "ContactNjVisibilityB";
	   public const String UpdateLicenseCertificateVisibilityB = "UpdateLicenseCertificateVisibilityB";
	   /// <summary>
	   /// Spelled Licence in both identifier and value, matching the dialog metadata entry.
	   /// </summary>
	   public const String StartLicenceManagerCommand = "StartLicenceManagerCommand";
	   public const String OpenContactNjCommand = "OpenContactNjCommand";
	   
		public static PropertyPath InformationTextBPath { get { return new PropertyPath(InformationTextB); } }
		public static PropertyPath NumberOfDaysLeftBPath { get { return new PropertyPath(NumberOfDaysLeftB); } }
		public static PropertyPath NumberOfDaysLeftTextBPath { get { return new PropertyPath(NumberOfDaysLeftTextB); } }
		public static PropertyPath StartLicenseHandlerVisibilityBPath { get { return new PropertyPath(StartLicenseHandlerVisibilityB); } }
		public static PropertyPath ContactNjVisibilityBPath { get { return new PropertyPath(ContactNjVisibilityB); } }
		public static PropertyPath UpdateLicenseCertificateVisibilityBPath { get { return new PropertyPath(UpdateLicenseCertificateVisibilityB); } }
		public static PropertyPath StartLicenceManagerCommandPath { get { return new PropertyPath(StartLicenceManagerCommand); } }
		public static PropertyPath OpenContactNjCommandPath { get { return new PropertyPath(OpenContactNjCommand); } }
		
	}
}
