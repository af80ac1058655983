/*
 * Gives MenuSruList.png's location inside the Cyvevia.Bureau.Base assembly as a relative pack Uri,
 * an absolute pack Uri and a BitmapImage, all rebuilt on each property read.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainMenu.Metadata
{
    public static class MenuSruListPng
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuSruList.png", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuSruList.png"); } }
        /// <summary>
        /// Source repeats the PackUri string rather than reading PackUri, so both must be edited
        /// together.
        /// </summary>
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuSruList.png")); } }
    }
}
