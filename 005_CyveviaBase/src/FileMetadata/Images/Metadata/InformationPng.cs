using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Base.FileMetadata.Images.Metadata
{
    /// <summary>
    /// Pack URIs for the bundled information.png image; the lowercase file name must match the file
    /// under Images exactly.
    /// </summary>
    public static class InformationPng
    {
        /// <summary>
        /// Gets the relative pack URI.
        /// </summary>
        /// <value>The relative pack URI.</value>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/Images/information.png", UriKind.Relative); } }

        /// <summary>
        /// Gets the pack URI.
        /// </summary>
        /// <value>The pack URI.</value>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/Images/information.png", UriKind.Absolute); } }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <value>The source.</value>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/Images/information.png", UriKind.Absolute)); } }
    }
}
