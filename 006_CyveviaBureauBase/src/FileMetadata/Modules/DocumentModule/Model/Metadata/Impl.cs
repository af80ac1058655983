/*
 * Hands out the location of one component, Model/Impl under the DocumentModule folder, as a
 * relative URI, an absolute pack URI and an image built from that absolute URI; each read makes
 * new objects.
 */
#pragma warning disable 1591

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.DocumentModule.Model.Metadata {
    
    
    public static class Impl {

        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/DocumentModule/Model/Impl", System.UriKind.Relative);
            }
        }
        
        /// <summary>
        /// Uri(string) accepts only absolute URIs, so dropping the pack prefix would make this
        /// getter throw.
        /// </summary>
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DocumentModule/Model/Impl");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DocumentModule/Model/Impl", System.UriKind.Absolute));
            }
        }
    }
}
#pragma warning restore 1591
