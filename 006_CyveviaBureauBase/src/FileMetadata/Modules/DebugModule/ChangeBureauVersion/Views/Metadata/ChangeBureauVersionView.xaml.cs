/*
 * Hands out fixed locations for one XAML view: a relative and an absolute pack URI that name the
 * same component path, an image built from the absolute URI, and a string key. Every getter builds
 * a new object on each read, so callers share nothing.
 */
#pragma warning disable 1591

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.DebugModule.ChangeBureauVersion.Views.Metadata {
    
    
    public static class ChangeBureauVersionViewXaml {
        
        public static System.Uri RelativePackUri {
            get {
                // The two literals join into one path; being relative, it starts at the assembly
                // segment and resolves only against a base such as the application's pack root.
                return new System.Uri("/Cyvevia.Bureau.Base;component/Modules/DebugModule/ChangeBureauVersion/Vi" +
                        "ews/ChangeBureauVersionView.xaml", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DebugModule/Chan" +
                        "geBureauVersion/Views/ChangeBureauVersionView.xaml");
            }
        }
        
        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/DebugModule/Chan" +
                            "geBureauVersion/Views/ChangeBureauVersionView.xaml", System.UriKind.Absolute));
            }
        }
        
        /// <summary>
        /// Returns a fixed key text equal to the property name without its trailing Key.
        /// </summary>
        public static string selectionToUpdateVersionNrEnumKey {
            get {
                return "selectionToUpdateVersionNrEnum";
            }
        }
    }
}
#pragma warning restore 1591
