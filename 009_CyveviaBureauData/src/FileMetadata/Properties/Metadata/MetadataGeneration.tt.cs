namespace Cyvevia.Bureau.Data.FileMetadata.Properties.Metadata {
    using System.Windows.Media.Imaging;

    public static class MetadataGenerationTt {
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri(@"/Cyvevia.Bureau.Data;component/Properties/MetadataGeneration.tt", System.UriKind.Relative);
            }
        }
        public static System.Uri PackUri {
            get {
                return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Data;component/Properties/MetadataGeneration.tt");
            }
        }
        /// <summary>
        /// Each read creates a new BitmapImage rather than returning a shared one.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(
                    new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/Properties/MetadataGeneration.tt"));
            }
        }
    }
}
