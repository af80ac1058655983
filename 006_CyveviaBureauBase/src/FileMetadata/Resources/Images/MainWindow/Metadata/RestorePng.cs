/*
 * Names Restore.png inside the Cyvevia.Bureau.Base assembly in relative and absolute pack form and
 * loads it into a new BitmapImage on each Source read.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainWindow.Metadata
{
    public static class RestorePng
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Restore.png", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Restore.png"); } }
        /// <summary>
        /// Source builds its Uri from its own string literal instead of reusing PackUri.
        /// </summary>
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Restore.png")); } }
    }
}
