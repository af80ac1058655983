using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.LkfModule.Model.Metadata
{
    /// <summary>
    /// Provides access to FileReferenceMetadata for the file located at '/Modules/LkfModule/Model/Services'.
    /// </summary>
    public static class Services
    {
        #region Properties
        /// <summary>
        /// Relative path of the file as a Uri. (Can be used to reference the file from XAML.)
        /// </summary>
        public static Uri RelativePackUri
        {
            // This path has no file extension and points at a folder-like location. It must match
            // where the item is actually placed in the assembly.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/LkfModule/Model/Services", UriKind.Relative); }
        }

        /// <summary>
        /// Full path of the file as a URI.
        /// </summary>
        public static Uri PackUri
        {
            // Absolute pack form of the same location.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/LkfModule/Model/Services"); }
        }

        /// <summary>
        /// BitmapImage that references the file.
        /// </summary>
        public static BitmapImage Source
        {
            // A new BitmapImage is created on every read.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/LkfModule/Model/Services")); }
        }
        #endregion
    }
}
