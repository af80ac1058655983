/*
 * Supplies Minimize.png from the Cyvevia.Bureau.Base assembly as two pack Uris, relative and
 * absolute, and a BitmapImage; nothing is cached between reads.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainWindow.Metadata
{
    public static class MinimizePng
    {
        /// <summary>
        /// Having no scheme, this Uri must be resolved against a base address before it names the
        /// file.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Minimize.png", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Minimize.png"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainWindow/Minimize.png")); } }
    }
}
