/*
 * Holds the ExceededMaxClientsDialogView.xaml address in the Cyvevia.Bureau.Base assembly as a
 * relative pack Uri, an absolute pack Uri and a BitmapImage, all three rebuilt on each read from
 * one path text repeated in each property.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.VersionManagerModule.View.Metadata
{
    public static class ExceededMaxClientsDialogViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/VersionManagerModule/View/ExceededMaxClientsDialogView.xaml", System.UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/VersionManagerModule/View/ExceededMaxClientsDialogView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/VersionManagerModule/View/ExceededMaxClientsDialogView.xaml")); } }
    }
}
