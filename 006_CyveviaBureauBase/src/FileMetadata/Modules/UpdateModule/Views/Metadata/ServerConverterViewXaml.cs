/*
 * Returns the ServerConverterView.xaml address in the Cyvevia.Bureau.Base assembly in relative and
 * absolute pack form and as a BitmapImage, creating a fresh object on each read from a path
 * written out three times that must stay identical.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.UpdateModule.Views.Metadata
{
    public static class ServerConverterViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/UpdateModule/Views/ServerConverterView.xaml", System.UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/UpdateModule/Views/ServerConverterView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/UpdateModule/Views/ServerConverterView.xaml")); } }
    }
}
