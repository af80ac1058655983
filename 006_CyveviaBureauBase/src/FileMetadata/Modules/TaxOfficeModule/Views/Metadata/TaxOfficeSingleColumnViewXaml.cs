/*
 * Gives the single-column tax office view's XAML location in the Cyvevia.Bureau.Base assembly as a
 * relative pack URI, an absolute pack URI and a BitmapImage of the absolute URI, with each getter
 * returning a freshly constructed object rather than a cached one.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.TaxOfficeModule.Views.Metadata {
    using System;
    using System.Windows.Media.Imaging;

    public static class TaxOfficeSingleColumnViewXaml {
        public static Uri RelativePackUri {
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/TaxOfficeModule/Views/TaxOfficeSingleColumnView.xaml", UriKind.Relative); }
        }
        public static Uri PackUri {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/TaxOfficeModule/Views/TaxOfficeSingleColumnView.xaml"); }
        }
        public static BitmapImage Source {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/TaxOfficeModule/Views/TaxOfficeSingleColumnView.xaml")); }
        }
    }
}
