using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Resources.Images.MainMenu.Metadata
{
    /// <summary>
    /// Pack addresses for the MenuRespite.png resource in the Cyvevia.Bureau.Base assembly. The
    /// assembly name and folder path in these strings must match the build output, or the image
    /// fails to load at run time rather than at compile time.
    /// </summary>
    public static class MenuRespitePng
    {
        /// <summary>
        /// The leading slash resolves the path from the application's pack root, so it works the
        /// same from any XAML or code location.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuRespite.png", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuRespite.png"); } }
        /// <summary>
        /// Each read builds a new BitmapImage, so callers that read it repeatedly load the file
        /// repeatedly.
        /// </summary>
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Resources/Images/MainMenu/MenuRespite.png")); } }
    }
}
