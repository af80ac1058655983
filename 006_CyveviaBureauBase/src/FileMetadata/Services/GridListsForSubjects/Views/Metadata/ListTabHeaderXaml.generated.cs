/*
 * Gives the ListTabHeader XAML resource in the Cyvevia.Bureau.Base assembly as a relative pack
 * URI, an absolute pack URI and a BitmapImage, each built fresh on every read.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Services.GridListsForSubjects.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.Imaging;

    public static class ListTabHeaderXaml
    {
        /// <summary>
        /// The path after component/ leaves out this namespace's FileMetadata and Metadata folders,
        /// so all three strings must change together if the XAML moves.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Bureau.Base;component/Services/GridListsForSubjects/Views/ListTabHeader.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/Services/GridListsForSubjects/Views/ListTabHeader.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/Services/GridListsForSubjects/Views/ListTabHeader.xaml")); } }
    }
}
