/*
 * Returns pack locators for Properties/Resources.da-DK.resx inside Cyvevia.Base in relative,
 * absolute and BitmapImage form, each newly built per access.
 */
namespace Cyvevia.Base.FileMetadata.Properties.Metadata
{
    using System;

    using System.Windows.Media.Imaging;

    public static class ResourcesDaDKResx
    {
        public static Uri RelativePackUri
        {
            get
            {
                // The culture tag is part of the file name, so this points at the da-DK file
                // itself and not at the neutral Resources.resx.
                return new Uri("/Cyvevia.Base;component/Properties/Resources.da-DK.resx", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/Resources.da-DK.resx");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/Resources.da-DK.resx"));
            }
        }
    }
}
