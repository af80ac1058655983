/*
 * Names the license dialog view model's members as string constants equal to their identifiers,
 * and offers new PropertyPath objects for the nine command and B-suffixed entries. The other five
 * names (configurator, appService and the three action names) have constants only.
 * ILicenseDialogVMMetadata repeats eight of these names and leaves out
 * UpdateLicenseCertificateCommand.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels.Impl.Metadata
{
	public static class LicenseDialogVMMetadata
	{
	   public const String configurator = "configurator";
	   public const String appService = "appService";
	   /// <summary>
	   /// The value spells Licence with a c, as the identifier does, while the visibility name
	   /// below uses License; each string must be used exactly as spelled.
	   /// </summary>
	   public const String StartLicenceManagerCommand = "StartLicenceManagerCommand";
	   public const String OpenContactNjCommand = "OpenContactNjCommand";
	   public const String UpdateLicenseCertificateCommand = "UpdateLicenseCertificateCommand";
	   public const String InformationTextB = "InformationTextB";
	   public const String NumberOfDaysLeftTextB = "NumberOfDaysLeftTextB";
	   public const String NumberOfDaysLeftB = "NumberOfDaysLeftB";
	   public const String StartLicenseHandlerVisibilityB = "StartLicenseHandlerVisibilityB";
	   public const String ContactNjVisibilityB = "ContactNjVisibilityB";
	   public const String UpdateLicenseCertificateVisibilityB = "UpdateLicenseCertificateVisibilityB";
	   public const String OpenContactNj = "OpenContactNj";
	   public const String StartLicenceManager = "StartLicenceManager";
	   /// <summary>
	   /// Carries the same text as the UpdateLicenseCertificate constant in
	   /// LicenseManagerServiceMetadata, but the two are separate literals.
	   /// </summary>
	   public const String UpdateLicenseCertificate = "UpdateLicenseCertificate";
		
		/// <summary>
		/// Example: StartLicenceManagerCommandPath.Path is "StartLicenceManagerCommand".
		/// </summary>
		public static PropertyPath StartLicenceManagerCommandPath { get { return new PropertyPath(StartLicenceManagerCommand); } }
		public static PropertyPath OpenContactNjCommandPath { get { return new PropertyPath(OpenContactNjCommand); } }
		public static PropertyPath UpdateLicenseCertificateCommandPath { get { return new PropertyPath(UpdateLicenseCertificateCommand); } }
		public static PropertyPath InformationTextBPath { get { return new PropertyPath(InformationTextB); } }
		public static PropertyPath NumberOfDaysLeftTextBPath { get { return new PropertyPath(NumberOfDaysLeftTextB); } }
		public static PropertyPath NumberOfDaysLeftBPath { get { return new PropertyPath(NumberOfDaysLeftB); } }
		public static PropertyPath StartLicenseHandlerVisibilityBPath { get { return new PropertyPath(StartLicenseHandlerVisibilityB); } }
		public static PropertyPath ContactNjVisibilityBPath { get { return new PropertyPath(ContactNjVisibilityB); } }
		public static PropertyPath UpdateLicenseCertificateVisibilityBPath { get { return new PropertyPath(UpdateLicenseCertificateVisibilityB); } }
		
	}
}
