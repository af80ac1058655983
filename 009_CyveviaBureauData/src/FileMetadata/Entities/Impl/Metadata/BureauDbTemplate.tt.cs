namespace Cyvevia.Bureau.Data.FileMetadata.Entities.Impl.Metadata {
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Pack URI helpers for the embedded template file. Both URIs point to the same component path
    /// in the Cyvevia.Bureau.Data assembly.
    /// </summary>
    public static class BureauDbTemplateTt {
        /// <summary>
        /// The relative form resolves against the current application's pack base.
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri(@"/Cyvevia.Bureau.Data;component/Entities/Impl/BureauDbTemplate.tt", System.UriKind.Relative);
            }
        }
        public static System.Uri PackUri {
            get {
                return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Data;component/Entities/Impl/BureauDbTemplate.tt");
            }
        }
        /// <summary>
        /// Source builds a BitmapImage from a template file. Decoding happens when the image loads,
        /// so any failure shows up then.
        /// </summary>
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(
                    new System.Uri("pack://application:,,,/Cyvevia.Bureau.Data;component/Entities/Impl/BureauDbTemplate.tt"));
            }
        }
    }
}
