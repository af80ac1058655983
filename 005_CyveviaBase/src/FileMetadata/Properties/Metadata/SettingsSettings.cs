/*
 * Gives pack locators for Properties/Settings.settings in Cyvevia.Base as a relative URI, an
 * absolute pack URI and a BitmapImage over that URI, creating each object anew on every read.
 */
namespace Cyvevia.Base.FileMetadata.Properties.Metadata
{
    using System;

    using System.Windows.Media.Imaging;

    public static class SettingsSettings
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Base;component/Properties/Settings.settings", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                // Keep this string identical to the path in RelativePackUri and Source.
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/Settings.settings");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/Settings.settings"));
            }
        }
    }
}
