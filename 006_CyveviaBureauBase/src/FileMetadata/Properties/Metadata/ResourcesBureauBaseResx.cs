/*
 * Exposes the neutral ResourcesBureauBase.resx item of the Cyvevia.Bureau.Base assembly as a
 * relative pack Uri, an absolute pack Uri and a BitmapImage, each newly created on read.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Properties.Metadata
{
    public static class ResourcesBureauBaseResx
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Properties/ResourcesBureauBase.resx", System.UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Properties/ResourcesBureauBase.resx"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Properties/ResourcesBureauBase.resx")); } }
    }
}
