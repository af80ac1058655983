/*
 * Gives the location of Themes/Generic.xaml in the Cyvevia.Bureau.Base assembly as relative and
 * absolute pack URIs and as a BitmapImage. No result is cached between reads.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.FileMetadata.Themes.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    public static class GenericXaml
    {
        /// <summary>
        /// The leading slash roots this relative URI at the application pack rather than at the
        /// caller's own location.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Themes/Generic.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Themes/Generic.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Themes/Generic.xaml")); } }
    }
}
#pragma warning restore 1591
