/*
 * Lists the license manager service's names as string constants whose text matches each
 * identifier, with both lower-case and capitalised names. Only LicenseInfo2011 and IsDemoVersion
 * get PropertyPath getters, and each creates a new path per read. Every name in
 * ILicenseManagerServiceMetadata also appears here with the same text.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Services.Impl.Metadata
{
	public static class LicenseManagerServiceMetadata
	{
	   public const String Log = "Log";
	   /// <summary>
	   /// The value is the lower-case "configurator", while LicenseManagerMainVMMetadata uses
	   /// "Configurator", a different string.
	   /// </summary>
	   public const String configurator = "configurator";
	   public const String settingDbFacade = "settingDbFacade";
	   public const String versionManagerService = "versionManagerService";
	   /// <summary>
	   /// The seven materialNr entries are separate constants, and nothing here derives one name
	   /// from another, so adding another variant needs its own constant.
	   /// </summary>
	   public const String materialNr = "materialNr";
	   public const String informationText = "informationText";
	   public const String numberOfDaysLeftText = "numberOfDaysLeftText";
	   public const String materialNrForPremium = "materialNrForPremium";
	   public const String materialNrForStandard = "materialNrForStandard";
	   public const String materialNrForExpress = "materialNrForExpress";
	   public const String materialNrForByraTid = "materialNrForByraTid";
	   public const String materialNrForSEDocumentTotal = "materialNrForSEDocumentTotal";
	   public const String materialNrForNODocumentTotal = "materialNrForNODocumentTotal";
	   public const String GetPrivateProfileString = "GetPrivateProfileString";
	   public const String GetMaterialNumberFromLicenseFile = "GetMaterialNumberFromLicenseFile";
	   public const String LicenseInfo2011 = "LicenseInfo2011";
	   public const String IsDemoVersion = "IsDemoVersion";
	   public const String ShowLicenseManager = "ShowLicenseManager";
	   /// <summary>
	   /// The value and the identifier share the spelling Modfied, so both must be edited together
	   /// if either changes.
	   /// </summary>
	   public const String GetLastModfiedBureauVersionDateFromDb = "GetLastModfiedBureauVersionDateFromDb";
	   public const String GetBureauVersionFromDb = "GetBureauVersionFromDb";
	   public const String Init = "Init";
	   public const String ShowDialog = "ShowDialog";
	   public const String ShowActivatedLicenseInfo = "ShowActivatedLicenseInfo";
	   public const String UpdateLicenseCertificate = "UpdateLicenseCertificate";
	   /// <summary>
	   /// These four values keep the underscore between LicenseInfo2011 and the suffix, exactly as
	   /// in the identifiers.
	   /// </summary>
	   public const String LicenseInfo2011_OnShowLicenseExpiredDialog = "LicenseInfo2011_OnShowLicenseExpiredDialog";
	   public const String LicenseInfo2011_OnShowDemoEndedDialog = "LicenseInfo2011_OnShowDemoEndedDialog";
	   public const String LicenseInfo2011_OnShowDemoDialog = "LicenseInfo2011_OnShowDemoDialog";
	   public const String LicenseInfo2011_OnShowLicenseExpiredExceptionDialog = "LicenseInfo2011_OnShowLicenseExpiredExceptionDialog";
	   public const String OpenActivationGuide = "OpenActivationGuide";
	   public const String OpenCustomerInfo = "OpenCustomerInfo";
	   public const String OnActivationDone = "OnActivationDone";
	   public const String GetIsRunServerConverter = "GetIsRunServerConverter";
	   
		/// <summary>
		/// Example: IsDemoVersionPath.Path reads "IsDemoVersion".
		/// </summary>
		public static PropertyPath LicenseInfo2011Path { get { return new PropertyPath(LicenseInfo2011); } }
		public static PropertyPath IsDemoVersionPath { get { return new PropertyPath(IsDemoVersion); } }
		
	}
}
