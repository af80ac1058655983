/*
 * Holds seven license manager service names as constants, all also present with identical text in
 * LicenseManagerServiceMetadata; only IsDemoVersion gets a PropertyPath, rebuilt on each read. The
 * two sets are independent literals.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Services.Metadata
{
	public static class ILicenseManagerServiceMetadata
	{
	   public const String ShowLicenseManager = "ShowLicenseManager";
	   public const String OpenActivationGuide = "OpenActivationGuide";
	   public const String OpenCustomerInfo = "OpenCustomerInfo";
	   public const String ShowActivatedLicenseInfo = "ShowActivatedLicenseInfo";
	   public const String IsDemoVersion = "IsDemoVersion";
	   public const String OnActivationDone = "OnActivationDone";
	   public const String UpdateLicenseCertificate = "UpdateLicenseCertificate";
	   
		public static PropertyPath IsDemoVersionPath { get { return new PropertyPath(IsDemoVersion); } }
		
	}
}
