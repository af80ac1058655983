namespace Cyvevia.Base.FileMetadata.Services.StructuredInfoManagement.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Source wraps a XAML file in a BitmapImage, which cannot decode it. Use PackUri or
    /// RelativePackUri to load the view.
    /// </summary>
    public static class SniViewXaml
    {
        #region Constants and Fields

        /// <summary>
        /// Keyword for the relative pack uri of the window.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/SniView.xaml", UriKind.Relative); } }

        /// <summary>
        /// Keyword for the pack uri of the window.
        /// </summary>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/SniView.xaml"); } }

        /// <summary>
        /// Keyword for the bitmap source of the window.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/SniView.xaml")); } }

        #endregion Constants and Fields
    }
}
