/*
 * Repeats four names from LicenseManagerMainVMMetadata with the same text; only TitleB and
 * Configurator get PropertyPath getters, and each is built afresh when read.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels.Metadata
{
	public static class ILicenseManagerMainVMMetadata
	{
	   public const String TitleB = "TitleB";
	   public const String Init = "Init";
	   public const String CloseDialog = "CloseDialog";
	   public const String Configurator = "Configurator";
		
		public static PropertyPath TitleBPath { get { return new PropertyPath(TitleB); } }
		public static PropertyPath ConfiguratorPath { get { return new PropertyPath(Configurator); } }
		
	}
}
