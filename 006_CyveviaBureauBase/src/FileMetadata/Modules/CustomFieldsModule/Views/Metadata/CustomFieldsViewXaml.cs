using System;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.CustomFieldsModule.Views.Metadata
{
    /// <summary>
    /// Properties that give access to the Cyvevia.Bureau.Base/Modules/CustomFieldsModule/Views/CustomFieldsView.xaml file.
    /// </summary>
    public static class CustomFieldsViewXaml
    {
        /// <summary>
        /// Relative URI to Cyvevia.Bureau.Base/Modules/CustomFieldsModule/Views/CustomFieldsView.xaml file.
        /// </summary>
        public static Uri RelativePackUri
        {
            // Relative pack URI for the custom fields view; it resolves only within the named
            // assembly.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/CustomFieldsModule/Views/CustomFieldsView.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Absolute URI to Cyvevia.Bureau.Base/Modules/CustomFieldsModule/Views/CustomFieldsView.xaml file.
        /// </summary>
        public static Uri PackUri
        {
            // A new Uri is built on every read.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CustomFieldsModule/Views/CustomFieldsView.xaml"); }
        }
		
        /// <summary>
        /// BitmapImage instance for Cyvevia.Bureau.Base/Modules/CustomFieldsModule/Views/CustomFieldsView.xaml file.
        /// </summary>
        public static BitmapImage Source
        {
            // The target is a XAML file, so loading it as a bitmap would fail when decoding.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/CustomFieldsModule/Views/CustomFieldsView.xaml")); }
        }
    }
}
