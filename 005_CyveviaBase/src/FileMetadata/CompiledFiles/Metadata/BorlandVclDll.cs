using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Base.FileMetadata.CompiledFiles.Metadata
{
    /// <summary>
    /// Pack URIs for the bundled Borland.Vcl.dll resource; the path must match the file under
    /// CompiledFiles in Cyvevia.Base.
    /// </summary>
    public static class BorlandVclDll
    {
        /// <summary>
        /// Gets the relative pack URI.
        /// </summary>
        /// <value>The relative pack URI.</value>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/CompiledFiles/Borland.Vcl.dll", UriKind.Relative); } }

        /// <summary>
        /// Gets the pack URI.
        /// </summary>
        /// <value>The pack URI.</value>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/CompiledFiles/Borland.Vcl.dll", UriKind.Absolute); } }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <value>The source.</value>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/CompiledFiles/Borland.Vcl.dll", UriKind.Absolute)); } }
    }
}
