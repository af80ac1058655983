/*
 * Supplies the NjSplitterCollapsibleTopBottom.xaml address in the Cyvevia.Bureau.Base assembly as
 * a relative pack Uri, an absolute pack Uri and a BitmapImage, each built anew on every read, with
 * all three repeating one path text that must be changed together.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.GalreVel.UserControls.Metadata
{
    public static class NjSplitterCollapsibleTopBottomXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/GalreVel/UserControls/NjSplitterCollapsibleTopBottom.xaml", System.UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/GalreVel/UserControls/NjSplitterCollapsibleTopBottom.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/GalreVel/UserControls/NjSplitterCollapsibleTopBottom.xaml")); } }
    }
}
