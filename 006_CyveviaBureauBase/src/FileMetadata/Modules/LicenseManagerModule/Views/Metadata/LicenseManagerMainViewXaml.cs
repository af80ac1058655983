/*
 * Follows the same pattern for the license manager main view: two pack URI forms and a
 * BitmapImage, none of them cached.
 */
using System;
using System.Security.Policy;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.LicenseManagerModule.Views.Metadata
{
	public static class LicenseManagerMainViewXaml
	{
	   public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/LicenseManagerModule/Views/LicenseManagerMainView.xaml", UriKind.Relative); } }
       /// <summary>
       /// Source reads this property, so an edit here also changes what Source loads.
       /// </summary>
       public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/LicenseManagerModule/Views/LicenseManagerMainView.xaml"); } }
       public static BitmapImage Source { get { return new BitmapImage(PackUri); } }
	}
}
