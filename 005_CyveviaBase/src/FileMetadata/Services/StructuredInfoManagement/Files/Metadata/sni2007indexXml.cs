namespace Cyvevia.Base.FileMetadata.Services.StructuredInfoManagement.Files.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Each getter builds a new Uri or BitmapImage on every read, so callers should cache a result
    /// they reuse. The BitmapImage wraps an XML file, not an image, so loading it is expected to
    /// fail.
    /// </summary>
    public static class Sni2007indexXml
    {
        #region Constants and Fields

        /// <summary>
        /// Keyword for the relative pack uri of the resource.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/Services/StructuredInfoManagement/Files/sni2007index.xml", UriKind.Relative); } }

        /// <summary>
        /// Keyword for the pack uri of the resource.
        /// </summary>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Files/sni2007index.xml"); } }

        /// <summary>
        /// Keyword for the bitmap source of the resource.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Files/sni2007index.xml")); } }

        #endregion Constants and Fields
    }
}
