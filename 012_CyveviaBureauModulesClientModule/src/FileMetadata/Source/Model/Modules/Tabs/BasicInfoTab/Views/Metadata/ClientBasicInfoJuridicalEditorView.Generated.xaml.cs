/*
 * Locates the non-DK juridical editor view, which sits one folder above the DK variant. It offers
 * a relative URI, an absolute pack URI and a BitmapImage built from that same pack URI. All three
 * are recreated on each read.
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

	public static class ClientBasicInfoJuridicalEditorViewXaml
	{
		public static Uri RelativePackUri
		{
			get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ClientBasicInfoJuridicalEditorView.xaml", UriKind.Relative); }
		}

		public static Uri PackUri
		{
			get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ClientBasicInfoJuridicalEditorView.xaml"); }
		}

		public static BitmapImage Source
		{
			// Unlike the two URI getters, this one creates an imaging object every time it is
			// read, so keep the result rather than reading the property repeatedly.
			get { return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/ClientBasicInfoJuridicalEditorView.xaml")); }
		}
	}
}
