/*
 * Points at Close.png under Resources/Images/MainWindow in the Cyvevia.Bureau.Base assembly,
 * offered as relative and absolute pack Uris and as a BitmapImage built on each read.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainWindow.Metadata
{
    public static class ClosePng
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Close.png", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Close.png"); } }
        /// <summary>
        /// No caching: two reads of Source give two separate BitmapImage objects.
        /// </summary>
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Close.png")); } }
    }
}
