/*
 * Gives the client material file tab view's XAML location inside the client module assembly as
 * relative and absolute pack URIs, plus two resource key strings. Every getter builds a new value
 * per read and holds no state.
 */
using System;
using System.Windows.Media.Imaging;


namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.MaterialTab.Model.Views.Metadata {

    public static class ClientMaterialFileTabViewXaml {
        
        
        public static  System.Uri RelativePackUri {
            get {
                // The assembly name followed by ;component is the pack form for that assembly's
                // resources; the joined literals must follow the XAML's real path by hand.
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/MaterialTa" +
                        "b/Model/Views/ClientMaterialFileTabView.xaml", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/" +
                        "Modules/Tabs/MaterialTab/Model/Views/ClientMaterialFileTabView.xaml");
            }
        }
        
        public static BitmapImage Source {
            get {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;compone" +
                            "nt/Source/Model/Modules/Tabs/MaterialTab/Model/Views/ClientMaterialFileTabView" +
                            ".xaml"));
            }
        }
        
        /// <summary>
        /// A lookup by this key matches only this exact text, case included.
        /// </summary>
        public static string BoolToVisibilityConvKey {
            get {
                return "BoolToVisibilityConv";
            }
        }
        
        public static string BoolToReturnedConverterKey {
            get {
                return "BoolToReturnedConverter";
            }
        }
    }
}
