/*
 * Gives the location of the ChangePersonTypeView XAML in the ClientModule assembly as relative and
 * absolute WPF pack URIs.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    public static class ChangePersonTypeViewXaml
    {
        public static Uri RelativePackUri
        {
            get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ChangePersonTypeView.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Absolute form of RelativePackUri; each read builds a new Uri, so compare the values
        /// rather than the references.
        /// </summary>
        public static Uri PackUri
        {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ChangePersonTypeView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/ChangePersonTypeView.xaml", UriKind.Absolute)); }
        }
    }
}
