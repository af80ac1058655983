namespace Cyvevia.Base.FileMetadata.Services.StructuredInfoManagement.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// The relative and absolute URIs point to the same XAML. The relative form resolves against
    /// the caller's base URI, and the pack form works from any assembly.
    /// </summary>
    public static class LkfViewXaml
    {
        #region Constants and Fields

        /// <summary>
        /// Keyword for the relative pack uri of the window.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/LkfView.xaml", UriKind.Relative); } }

        /// <summary>
        /// Keyword for the pack uri of the window.
        /// </summary>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/LkfView.xaml"); } }

        /// <summary>
        /// Keyword for the bitmap source of the window.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/LkfView.xaml")); } }

        #endregion Constants and Fields
    }
}
