/*
 * Supplies pack locators for the culture-neutral Properties/Resources.resx in Cyvevia.Base in
 * relative, absolute and BitmapImage form, building each one on every read.
 */
namespace Cyvevia.Base.FileMetadata.Properties.Metadata
{
    using System;

    using System.Windows.Media.Imaging;

    public static class ResourcesResx
    {
        public static Uri RelativePackUri
        {
            get
            {
                // Differs from the da-DK and nb-NO locators, whose paths add a culture tag before
                // the extension.
                return new Uri("/Cyvevia.Base;component/Properties/Resources.resx", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/Resources.resx");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Properties/Resources.resx"));
            }
        }
    }
}
