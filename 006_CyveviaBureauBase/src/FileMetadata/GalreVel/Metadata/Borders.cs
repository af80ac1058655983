using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.GalreVel.Metadata
{
    /// <summary>
    /// Addresses of the GalreVel/Borders item. The path has no file extension, so it must match
    /// the resource name exactly.
    /// </summary>
    public static class Borders
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/GalreVel/Borders", System.UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/GalreVel/Borders"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/GalreVel/Borders")); } }
    }
}
