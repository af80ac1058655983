/*
 * Exposes where DevExpress.RichEdit.v17.1.Export.dll sits inside the Cyvevia.Bureau.Base assembly,
 * as relative and absolute pack URIs and as a BitmapImage over the absolute one.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    public static class DevExpressRichEditV171ExportDll
    {
        /// <summary>
        /// The string has no scheme, so it is marked UriKind.Relative and resolves against the
        /// application's pack base.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.RichEdit.v17.1.Export.dll", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.RichEdit.v17.1.Export.dll"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.RichEdit.v17.1.Export.dll")); } }

    }
}
