/*
 * Locates the license dialog view XAML in Cyvevia.Bureau.Base through freshly built pack URIs and
 * a BitmapImage.
 */
using System;
using System.Security.Policy;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.LicenseManagerModule.Views.Metadata
{
	public static class LicenseDialogViewXaml
	{
	   public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/LicenseManagerModule/Views/LicenseDialogView.xaml", UriKind.Relative); } }
       public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/LicenseManagerModule/Views/LicenseDialogView.xaml"); } }
       public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
	}
}
