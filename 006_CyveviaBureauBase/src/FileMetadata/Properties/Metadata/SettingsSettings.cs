/*
 * Exposes the Properties/Settings.settings item of the Cyvevia.Bureau.Base assembly as a relative
 * pack Uri, an absolute pack Uri and a BitmapImage, each newly created on read.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Properties.Metadata
{
    public static class SettingsSettings
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Properties/Settings.settings", System.UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Properties/Settings.settings"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Properties/Settings.settings")); } }
    }
}
