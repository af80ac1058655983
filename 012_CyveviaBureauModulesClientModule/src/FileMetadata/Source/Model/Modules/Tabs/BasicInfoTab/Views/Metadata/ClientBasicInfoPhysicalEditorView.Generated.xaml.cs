/*
 * Points at the non-DK physical editor view. Its members match the juridical locator except for
 * the file name in each URI literal.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.BasicInfoTab.Views.Metadata
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows.Ink;
	using System.Windows.Media.Imaging;
    using Microsoft.Practices.Unity;

	public static class ClientBasicInfoPhysicalEditorViewXaml
	{
		public static Uri RelativePackUri
		{
			// The three literals repeat the same path, so moving or renaming the view means
			// editing all three together.
			get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ClientBasicInfoPhysicalEditorView.xaml", UriKind.Relative); }
		}

		public static Uri PackUri
		{
			// This is the absolute form, usable wherever a pack URI is accepted without a base
			// URI.
			get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ClientBasicInfoPhysicalEditorView.xaml"); }
		}

		public static BitmapImage Source
		{
			get { return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ClientBasicInfoPhysicalEditorView.xaml")); }
		}
	}
}
