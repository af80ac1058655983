/*
 * Exposes the pack addresses of MenuSettings.png in the Cyvevia.Bureau.Base assembly and a bitmap
 * read from it, each getter building a fresh object on every call.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainMenu.Metadata
{
    public static class MenuSettingsPng
    {
        /// <summary>
        /// The relative form has no scheme, so it is resolved against the base of whatever uses it.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuSettings.png", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuSettings.png"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuSettings.png")); } }
    }
}
