using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.LkfModule.Views.Metadata
{
    /// <summary>
    /// Provides access to FileReferenceMetadata for the file located at '/Modules/LkfModule/Views/LKFView.xaml'.
    /// </summary>
    public static class LKFViewXaml
    {
        #region Properties
        /// <summary>
        /// Relative path of the file as a Uri. (Can be used to reference the file from XAML.)
        /// </summary>
        public static Uri RelativePackUri
        {
            // Relative pack URI for LKFView.xaml. Keep it in step with PackUri below.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/LkfModule/Views/LKFView.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Full path of the file as a URI.
        /// </summary>
        public static Uri PackUri
        {
            // Absolute pack form of the same location.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/LkfModule/Views/LKFView.xaml"); }
        }

        /// <summary>
        /// BitmapImage that references the file.
        /// </summary>
        public static BitmapImage Source
        {
            // A new BitmapImage is created on every read.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/LkfModule/Views/LKFView.xaml")); }
        }
        #endregion
    }
}
