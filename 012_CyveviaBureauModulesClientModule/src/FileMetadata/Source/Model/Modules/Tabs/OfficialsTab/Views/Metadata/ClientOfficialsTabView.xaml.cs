/*
 * Provides the officials tab view's XAML location inside the client module assembly in relative
 * and absolute pack URI form, and a BitmapImage over the absolute one; unlike several sibling
 * classes it defines no resource key.
 */
using System;
using System.Windows.Media.Imaging;


namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.OfficialsTab.Views.Metadata {

    public static class ClientOfficialsTabViewXaml {
        
        
        public static  System.Uri RelativePackUri {
            get {
                // UriKind.Relative lets the constructor accept the string without a scheme;
                // PackUri below is the absolute form of the same path.
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/Official" +
                        "sTab/Views/ClientOfficialsTabView.xaml", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/" +
                        "Modules/Tabs/OfficialsTab/Views/ClientOfficialsTabView.xaml");
            }
        }
        
        public static BitmapImage Source {
            get {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;compone" +
                            "nt/Source/Model/Modules/Tabs/OfficialsTab/Views/ClientOfficialsTabView.xaml"));
            }
        }
    }
}
