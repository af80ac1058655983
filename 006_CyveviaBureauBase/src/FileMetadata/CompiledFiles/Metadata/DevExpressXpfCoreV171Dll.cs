/*
 * Describes where DevExpress.Xpf.Core.v17.1.dll lives in the Cyvevia.Bureau.Base assembly, through
 * relative and absolute pack URIs and a BitmapImage built from the absolute path.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    public static class DevExpressXpfCoreV171Dll
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Core.v17.1.dll", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Core.v17.1.dll"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Xpf.Core.v17.1.dll")); } }

    }
}
