/*
 * Gives Reference.svcmap's location in the Cyvevia.Bureau.Base assembly's akRegService
 * service-reference folder in relative and absolute pack form, and wraps the absolute form in a
 * BitmapImage via Source.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.ServiceReferences.akRegService.Metadata
{
    public static class ReferenceSvcmap
    {
        /// <summary>
        /// Path segments here copy the folder names, including the space in "Service References".
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Service References/akRegService/Reference.svcmap", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Service References/akRegService/Reference.svcmap"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Service References/akRegService/Reference.svcmap")); } }
    }
}
