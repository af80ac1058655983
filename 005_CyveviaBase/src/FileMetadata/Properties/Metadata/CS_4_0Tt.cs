/*
 * Provides pack locators for Properties/CS_4_0.tt in Cyvevia.Base as a relative URI, an absolute
 * pack URI and a BitmapImage over the absolute URI. Each getter allocates anew on every call.
 */
namespace Cyvevia.Base.FileMetadata.Properties.Metadata
{
    using System;

    using System.Windows.Media.Imaging;

    public static class CS_4_0Tt
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Base;component/Properties/CS_4_0.tt", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                // Absolute twin of RelativePackUri.
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/CS_4_0.tt");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/CS_4_0.tt"));
            }
        }
    }
}
