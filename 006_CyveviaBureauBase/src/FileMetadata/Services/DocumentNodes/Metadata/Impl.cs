/*
 * Pack addresses for the Services/DocumentNodes/Impl path in the Cyvevia.Bureau.Base assembly; the
 * path ends in a folder name with no file extension.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Services.DocumentNodes.Metadata
{
    public static class Impl
    {
        /// <summary>
        /// All three getters repeat this same path string.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Services/DocumentNodes/Impl", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/DocumentNodes/Impl"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/DocumentNodes/Impl")); } }
    }
}
