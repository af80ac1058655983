/*
 * Gives the location of the ChangePersonStatusLogView XAML in the ClientModule assembly as WPF
 * pack URIs, a relative one and an absolute one.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    public static class ChangePersonStatusLogViewXaml
    {
        /// <summary>
        /// Relative "/Assembly;component/path" form; WPF resolves it against the application's pack
        /// base, so the assembly name must match the one that holds the XAML.
        /// </summary>
        public static Uri RelativePackUri
        {
            get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ChangePersonStatusLogView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ChangePersonStatusLogView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ChangePersonStatusLogView.xaml", UriKind.Absolute)); }
        }
    }
}
