/*
 * Gives the location of the ChangePersonStatusView XAML in the ClientModule assembly as a relative
 * and an absolute WPF pack URI.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    public static class ChangePersonStatusViewXaml
    {
        public static Uri RelativePackUri
        {
            get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ChangePersonStatusView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ChangePersonStatusView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ChangePersonStatusView.xaml", UriKind.Absolute)); }
        }
    }
}
