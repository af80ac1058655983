/*
 * Locates Maximize.png in the Cyvevia.Bureau.Base assembly's MainWindow image folder as a relative
 * pack Uri, an absolute pack Uri and a freshly loaded BitmapImage.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainWindow.Metadata
{
    public static class MaximizePng
    {
        /// <summary>
        /// Renaming or moving the image means changing this path and the two copies below it.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Maximize.png", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Maximize.png"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Maximize.png")); } }
    }
}
