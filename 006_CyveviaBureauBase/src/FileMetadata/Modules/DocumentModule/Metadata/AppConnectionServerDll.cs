/*
 * Gives WPF pack URIs for AppConnectionServer.dll under Modules/DocumentModule in the
 * Cyvevia.Bureau.Base assembly. It offers relative and absolute Uri values plus a BitmapImage
 * built from the absolute one, and every getter creates a new object on each read.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.DocumentModule.Metadata {
    
    
    public static class AppConnectionServerDll {
        
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/DocumentModule/AppConnectionServer.dll", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DocumentModule/AppConnectionServer" +
                        ".dll");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DocumentModule/AppConnectionServer" +
                            ".dll"));
            }
        }
    }
}
