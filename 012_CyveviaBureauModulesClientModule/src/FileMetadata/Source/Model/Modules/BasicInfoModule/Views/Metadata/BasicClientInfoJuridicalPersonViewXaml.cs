/*
 * Holds the location of one XAML resource in the ClientModule assembly in relative and absolute
 * pack form, a bitmap over the absolute form, and the text of a converter resource key.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.BasicInfoModule.Views.Metadata
{
	public static class BasicClientInfoJuridicalPersonViewXaml
	{
		public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/BasicClientInfoJuridicalPersonView.xaml", UriKind.Relative); } }
		/// <summary>
		/// Both URIs carry the same resource path, so if the resource moves, edit both together.
		/// </summary>
		public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/BasicClientInfoJuridicalPersonView.xaml"); } }
		public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
		public static string SearchEntityConverterKey { get { return "SearchEntityConverter"; } }
	}
}
