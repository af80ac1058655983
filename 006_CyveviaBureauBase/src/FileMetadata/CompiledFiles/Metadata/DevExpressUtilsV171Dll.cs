/*
 * Gives the pack location of DevExpress.Utils.v17.1.dll in the Cyvevia.Bureau.Base assembly's
 * CompiledFiles folder, in relative and absolute form, plus a BitmapImage.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.CompiledFiles.Metadata
{
    public static class DevExpressUtilsV171Dll
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Utils.v17.1.dll", UriKind.Relative); } }
        /// <summary>
        /// Each read builds a new Uri; ",,," is the application authority and component names the
        /// referenced assembly.
        /// </summary>
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Utils.v17.1.dll"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/CompiledFiles/DevExpress.Utils.v17.1.dll")); } }

    }
}
