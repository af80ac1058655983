/*
 * Gives the location of MunicipalityView.xaml in the Cyvevia.Bureau.Base assembly as relative and
 * absolute pack URIs and as a BitmapImage, building a fresh object on each read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.FileMetadata.Services.StructuredInfo.Municipality.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    public static class MunicipalityViewXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Services/StructuredInfo/Municipality/Views/MunicipalityView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/StructuredInfo/Municipality/Views/MunicipalityView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/StructuredInfo/Municipality/Views/MunicipalityView.xaml")); } }
    }
}
#pragma warning restore 1591
