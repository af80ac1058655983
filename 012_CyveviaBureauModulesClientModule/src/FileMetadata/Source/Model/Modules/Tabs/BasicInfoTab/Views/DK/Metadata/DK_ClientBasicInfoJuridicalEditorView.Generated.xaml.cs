/*
 * Exposes where one XAML view lives inside the assembly named in its URIs, in both relative and
 * absolute pack form, so callers need not spell the path out. Every getter builds a fresh object
 * on each call, and nothing is cached or shared between the three members.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.BasicInfoTab.Views.DK.Metadata
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Markup;
	using System.Windows.Ink;
	using System.Windows.Media.Imaging;
    using Microsoft.Practices.Unity;

	public static class DK_ClientBasicInfoJuridicalEditorViewXaml
	{
		public static Uri RelativePackUri
		{
			get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/DK/DK_ClientBasicInfoJuridicalEditorView.xaml", UriKind.Relative); }
		}

		public static Uri PackUri
		{
			// The "application:,,," authority resolves against the running application's own and
			// referenced assemblies.
			get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/DK/DK_ClientBasicInfoJuridicalEditorView.xaml"); }
		}

		public static BitmapImage Source
		{
			get { return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/BasicInfoTab/Views/DK/DK_ClientBasicInfoJuridicalEditorView.xaml")); }
		}
	}
}
