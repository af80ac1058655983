/*
 * Returns pack locators for Properties/Resources.nb-NO.resx inside Cyvevia.Base in relative,
 * absolute and BitmapImage form, each newly built per access.
 */
namespace Cyvevia.Base.FileMetadata.Properties.Metadata
{
    using System;

    using System.Windows.Media.Imaging;

    public static class ResourcesNbNOResx
    {
        public static Uri RelativePackUri
        {
            get
            {
                // The nb-NO segment belongs to the path. The neutral file has its own locator
                // class, ResourcesResx.
                return new Uri("/Cyvevia.Base;component/Properties/Resources.nb-NO.resx", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/Resources.nb-NO.resx");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/Resources.nb-NO.resx"));
            }
        }
    }
}
