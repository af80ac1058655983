using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Base.FileMetadata.CompiledFiles.Metadata
{
    /// <summary>
    /// Pack URIs for a library file bundled as a resource in the Cyvevia.Base assembly; the path
    /// must match the file's location under CompiledFiles.
    /// </summary>
    public static class BorlandDelphiDll
    {
        /// <summary>
        /// Gets the relative pack URI.
        /// </summary>
        /// <value>The relative pack URI.</value>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/CompiledFiles/Borland.Delphi.dll", UriKind.Relative); } }

        /// <summary>
        /// Gets the pack URI.
        /// </summary>
        /// <value>The pack URI.</value>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/CompiledFiles/Borland.Delphi.dll", UriKind.Absolute); } }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <value>The source.</value>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/CompiledFiles/Borland.Delphi.dll", UriKind.Absolute)); } }
    }
}
