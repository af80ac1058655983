namespace Cyvevia.Base.FileMetadata.Services.StructuredInfoManagement.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// The file name is RespiteTaxOfficesView.xaml with a plural Offices; a path typed by hand with
    /// the singular form does not resolve.
    /// </summary>
    public static class RespiteTaxOfficesViewXaml
    {
        #region Constants and Fields

        /// <summary>
        /// Keyword for the relative pack uri of the window.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/RespiteTaxOfficesView.xaml", UriKind.Relative); } }

        /// <summary>
        /// Keyword for the pack uri of the window.
        /// </summary>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/RespiteTaxOfficesView.xaml"); } }

        /// <summary>
        /// Keyword for the bitmap source of the window.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Views/RespiteTaxOfficesView.xaml")); } }

        #endregion Constants and Fields
    }
}
