/*
 * Gives the SystemCheck view's XAML location in the Cyvevia.Bureau.Base assembly as relative and
 * absolute pack URIs and as a BitmapImage, each built anew per access, plus two string keys that
 * other code can use in place of repeated literals.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.SystemCheck.Views.Metadata {
    using System;
    using System.Windows.Media.Imaging;

    public static class SystemCheckViewXaml {
        public static Uri RelativePackUri {
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/SystemCheck/Views/SystemCheckView.xaml", UriKind.Relative); }
        }
        public static Uri PackUri {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/SystemCheck/Views/SystemCheckView.xaml"); }
        }
        public static BitmapImage Source {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/SystemCheck/Views/SystemCheckView.xaml")); }
        }
        public static string HeaderedItemsControlTemplateKey { get { return "HeaderedItemsControlTemplate"; } }
        public static string ItemsControlHeaderDataTemplateKey { get { return "ItemsControlHeaderDataTemplate"; } }
    }
}
