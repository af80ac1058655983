namespace Cyvevia.Base.FileMetadata.Services.StructuredInfoManagement.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Each getter makes a new Uri, and the assembly name in the path must match the assembly that
    /// holds the compiled XAML.
    /// </summary>
    public static class TaxOfficesViewXaml
    {
        #region Constants and Fields

        /// <summary>
        /// Keyword for the relative pack uri of the window.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/TaxOfficesView.xaml", UriKind.Relative); } }

        /// <summary>
        /// Keyword for the pack uri of the window.
        /// </summary>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/TaxOfficesView.xaml"); } }

        /// <summary>
        /// Keyword for the bitmap source of the window.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/TaxOfficesView.xaml")); } }

        #endregion Constants and Fields
    }
}
