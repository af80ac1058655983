/*
 * Locates the basic-info tab view in relative and pack form. It also hands out a fixed key string
 * named for an editor template selector, which keeps that string in one place instead of
 * scattering literals.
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

	public static class ClientBasicInfoTabViewXaml
	{
		public static Uri RelativePackUri
		{
			get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ClientBasicInfoTabView.xaml", UriKind.Relative); }
		}

		public static Uri PackUri
		{
			get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ClientBasicInfoTabView.xaml"); }
		}

		public static BitmapImage Source
		{
			get { return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ClientBasicInfoTabView.xaml")); }
		}

		public static string editorTemplateSelectorKey
		{
			// Returns the same literal on every call, and a lookup using it succeeds only if the
			// other side spells the key identically, case included.
			get { return "editorTemplateSelector"; }
		}
	}
}
