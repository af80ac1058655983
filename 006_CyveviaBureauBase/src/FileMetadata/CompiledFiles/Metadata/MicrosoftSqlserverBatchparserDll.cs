/*
 * Supplies pack URIs for microsoft.sqlserver.batchparser.dll in Cyvevia.Bureau.Base's
 * CompiledFiles folder; the lowercase file name is kept exactly as written inside each URI string.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    public static class MicrosoftSqlserverBatchparserDll
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/microsoft.sqlserver.batchparser.dll", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/microsoft.sqlserver.batchparser.dll"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/microsoft.sqlserver.batchparser.dll")); } }

    }
}
