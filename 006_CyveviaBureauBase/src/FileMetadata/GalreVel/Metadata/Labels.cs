using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.GalreVel.Metadata
{
    /// <summary>
    /// Addresses of the GalreVel/Labels item. The path has no extension and must match the
    /// resource name exactly.
    /// </summary>
    public static class Labels
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/GalreVel/Labels", System.UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/GalreVel/Labels"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/GalreVel/Labels")); } }
    }
}
