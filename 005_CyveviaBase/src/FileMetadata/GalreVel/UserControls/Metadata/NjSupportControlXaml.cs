/*
 * Gives WPF pack URIs for one XAML file built into the Cyvevia.Base assembly, in relative and
 * absolute form, plus a BitmapImage over the absolute one. Every getter builds a new object on
 * each access.
 */
namespace Cyvevia.Base.FileMetadata.GalreVel.UserControls.Metadata
{
    using System;

    using System.Windows.Media.Imaging;

    /// <summary>
    /// Locators for the support panel control in the Cyvevia.Base assembly.
    /// </summary>
    public static class NjSupportControlXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Base;component/GalreVel/UserControls/NjSupportControl.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/GalreVel/UserControls/NjSupportControl.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/GalreVel/UserControls/NjSupportControl.xaml"));
            }
        }
    }
}
