/*
 * Publishes pack URIs for DevExpress.Xpf.Charts.v17.1.dll within Cyvevia.Bureau.Base. Every
 * property getter constructs a fresh object per access, so nothing is cached or shared.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    public static class DevExpressXpfChartsV171Dll
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Charts.v17.1.dll", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Charts.v17.1.dll"); } }
        /// <summary>
        /// Uses the same absolute pack URI as PackUri, wrapped in a new BitmapImage on every read.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Charts.v17.1.dll")); } }

    }
}
