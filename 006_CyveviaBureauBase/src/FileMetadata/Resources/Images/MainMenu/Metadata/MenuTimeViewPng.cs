/*
 * Hands out MenuTimeView.png from the Cyvevia.Bureau.Base assembly as a relative pack Uri, an
 * absolute pack Uri and a new BitmapImage, each made afresh per access.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainMenu.Metadata
{
    public static class MenuTimeViewPng
    {
        /// <summary>
        /// The ";component" segment marks the rest of the string as a path inside the named
        /// assembly.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuTimeView.png", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuTimeView.png"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuTimeView.png")); } }
    }
}
