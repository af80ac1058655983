namespace Cyvevia.Base.FileMetadata.Metadata {
    using System;
    using System.Windows.Media.Imaging;
    using System.Windows;
    
    
    /// <summary>
    /// Each property builds a new object on every read, so repeated reads return separate
    /// instances.
    /// </summary>
    public static class Resources {
        
        /// <summary>
        /// Relative Pack URI that resolves to the referenced resource in the project
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                // A relative pack URI resolves against the application, so it works only where the
                // referencing assembly is loaded.
                return new System.Uri("/Cyvevia.Base;component/Resources", System.UriKind.Relative);
            }
        }
        
        /// <summary>
        /// Absolute Pack URI that resolves to the referenced resource in the project
        /// </summary>
        public static System.Uri PackUri {
            get {
                // The absolute form needs the pack scheme registered, which happens once WPF's
                // application types have been loaded.
                return new System.Uri("pack://application:,,,/Cyvevia.Base;component/Resources");
            }
        }
        
        /// <summary>
        /// Instantiated BitmapImage that represents the referenced resource in its current state
        /// Note: BitmapImage should not be used for any binding operations
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                // A fresh BitmapImage is decoded from the resource on every access; keep the
                // result if it is needed more than once.
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Base;component/Resources"));
            }
        }
    }
}
