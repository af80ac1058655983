/*
 * Gives the support-tab content view's XAML location inside the Cyvevia.Bureau.Base assembly as a
 * relative pack URI, an absolute pack URI and a BitmapImage, plus one resource key string. Each
 * Uri and BitmapImage getter builds a new object on every access, so callers never share an
 * instance.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.SupportTabModule.Views.Metadata {
    using System;
    using System.Windows.Media.Imaging;

    public static class NjSupportControlContentViewXaml {
        public static Uri RelativePackUri {
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/SupportTabModule/Views/NjSupportControlContentView.xaml", UriKind.Relative); }
        }
        public static Uri PackUri {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/SupportTabModule/Views/NjSupportControlContentView.xaml"); }
        }
        public static BitmapImage Source {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/SupportTabModule/Views/NjSupportControlContentView.xaml")); }
        }
        public static string dataFromBureauVersionEnumKey { get { return "dataFromBureauVersionEnum"; } }
    }
}
