using System;
using System.Windows.Media.Imaging;


namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.MaterialTab.Model.Views.Metadata {

    public static class EditMaterialFileViewXaml {
        
        
        public static  System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/MaterialTa" +
                        "b/Model/Views/EditMaterialFileView.xaml", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/" +
                        "Modules/Tabs/MaterialTab/Model/Views/EditMaterialFileView.xaml");
            }
        }
        
        /// <summary>
        /// Each read creates another BitmapImage over the absolute pack URI, so a caller that needs
        /// one instance should keep the returned object.
        /// </summary>
        public static BitmapImage Source {
            get {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;compone" +
                            "nt/Source/Model/Modules/Tabs/MaterialTab/Model/Views/EditMaterialFileView.xam" +
                            "l"));
            }
        }
        
        /// <summary>
        /// This is the same text as the key in ReturnMaterialFilesViewXaml, but the two classes
        /// share no constant.
        /// </summary>
        public static string SearchEntityConverterKey {
            get {
                return "SearchEntityConverter";
            }
        }
    }
}
