/*
 * Gives the operations tab view's XAML location in the client module assembly as relative and
 * absolute pack URIs and as a new BitmapImage per read; it holds no resource keys or state.
 */
using System;
using System.Windows.Media.Imaging;


namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.OperationsTab.Views.Metadata {

    public static class ClientOperationsTabViewXaml {
        
        
        public static  System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/Operation" +
                        "sTab/Views/ClientOperationsTabView.xaml", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/" +
                        "Modules/Tabs/OperationsTab/Views/ClientOperationsTabView.xaml");
            }
        }
        
        public static BitmapImage Source {
            get {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;compone" +
                            "nt/Source/Model/Modules/Tabs/OperationsTab/Views/ClientOperationsTabView.xaml"));
            }
        }
    }
}
