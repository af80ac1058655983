/*
 * Resolves MenuStatusLists.png in the Cyvevia.Bureau.Base assembly as relative and absolute pack
 * Uris and as a BitmapImage; the three getters hold their own copy of the same path string.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainMenu.Metadata
{
    public static class MenuStatusListsPng
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuStatusLists.png", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuStatusLists.png"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuStatusLists.png")); } }
    }
}
