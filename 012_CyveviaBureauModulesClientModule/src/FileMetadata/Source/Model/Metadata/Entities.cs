/*
 * Exposes one fixed resource location inside the ClientModule assembly as a relative URI, an
 * absolute pack URI, and a bitmap loaded from the absolute form.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Metadata
{
	public static class Entities
	{
		public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Entities", UriKind.Relative); } }
		public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Entities"); } }
		/// <summary>
		/// Builds a new BitmapImage from PackUri on every read, so nothing is cached between reads.
		/// </summary>
		public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
	}
}
