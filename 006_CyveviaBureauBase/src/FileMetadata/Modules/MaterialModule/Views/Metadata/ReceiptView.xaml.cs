/*
 * Locates the receipt view's XAML inside the Cyvevia.Bureau.Base assembly, as relative and
 * absolute pack URIs and as a bitmap source. Each getter constructs a new object on every read.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.MaterialModule.Views.Metadata
{
    public static class ReceiptViewXaml
    {
        public static Uri RelativePackUri
        {
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/MaterialModule/Views/ReceiptView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            // The ',,,' stands for the '///' the application authority would otherwise need,
            // because pack URIs encode those slashes as commas.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/MaterialModule/Views/ReceiptView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/MaterialModule/Views/ReceiptView.xaml")); }
        }
    }
}
