using System;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.ContactInfoModule.Views.Metadata
{
    /// <summary>
    /// Properties that give access to the Cyvevia.Bureau.Base/Modules/ContactInfoModule/Views/ContactInfoView.xaml file.
    /// </summary>
    public static class ContactInfoViewXaml
    {
        /// <summary>
        /// Relative URI to Cyvevia.Bureau.Base/Modules/ContactInfoModule/Views/ContactInfoView.xaml file.
        /// </summary>
        public static Uri RelativePackUri
        {
            // Relative pack URI for the contact info view; the assembly segment must match the
            // built assembly name for the XAML to load.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/ContactInfoModule/Views/ContactInfoView.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Absolute URI to Cyvevia.Bureau.Base/Modules/ContactInfoModule/Views/ContactInfoView.xaml file.
        /// </summary>
        public static Uri PackUri
        {
            // A new Uri is built on every read.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/ContactInfoModule/Views/ContactInfoView.xaml"); }
        }
		
        /// <summary>
        /// BitmapImage instance for Cyvevia.Bureau.Base/Modules/ContactInfoModule/Views/ContactInfoView.xaml file.
        /// </summary>
        public static BitmapImage Source
        {
            // Reading this creates a BitmapImage over a XAML file, which is not an image, so
            // decoding it would fail.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/ContactInfoModule/Views/ContactInfoView.xaml")); }
        }
    }
}
