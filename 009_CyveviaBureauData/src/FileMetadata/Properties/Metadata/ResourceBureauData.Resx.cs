namespace Cyvevia.Bureau.Data.FileMetadata.Properties.Metadata {
    using System.Windows.Media.Imaging;
    
    public static class ResourceBureauDataResx {
        /// <summary>
        /// The relative form omits the pack scheme and authority and resolves against the
        /// application's pack base URI.
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri(@"/Cyvevia.Bureau.Data;component/Properties/ResourceBureauData.resx", System.UriKind.Relative);
            }
        }
        public static System.Uri PackUri {
            get {
                return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Data;component/Properties/ResourceBureauData.resx");
            }
        }
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/Properties/ResourceBureauData.resx"));
            }
        }
    }
}
