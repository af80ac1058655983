/*
 * Exposes where the return material files view's XAML sits in the client module assembly, as
 * relative and absolute pack URIs, together with one converter key; every value is rebuilt on each
 * read.
 */
using System;
using System.Windows.Media.Imaging;


namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.MaterialTab.Model.Views.Metadata {

    public static class ReturnMaterialFilesViewXaml {
        
        
        public static  System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/MaterialTa" +
                        "b/Model/Views/ReturnMaterialFilesView.xaml", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/" +
                        "Modules/Tabs/MaterialTab/Model/Views/ReturnMaterialFilesView.xaml");
            }
        }
        
        public static BitmapImage Source {
            get {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;compone" +
                            "nt/Source/Model/Modules/Tabs/MaterialTab/Model/Views/ReturnMaterialFilesView.x" +
                            "aml"));
            }
        }
        
        public static string SearchEntityConverterKey {
            get {
                return "SearchEntityConverter";
            }
        }
    }
}
