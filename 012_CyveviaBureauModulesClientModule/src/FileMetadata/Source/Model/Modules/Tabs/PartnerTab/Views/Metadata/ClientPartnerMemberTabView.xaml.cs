using System;
using System.Windows.Media.Imaging;


namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.PartnerTab.Views.Metadata {

    public static class ClientPartnerMemberTabViewXaml {
        
        
        /// <summary>
        /// Each read returns a new Uri, so compare results with Equals, not by reference.
        /// </summary>
        public static  System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/PartnerTa" +
                        "b/Views/ClientPartnerMemberTabView.xaml", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/" +
                        "Modules/Tabs/PartnerTab/Views/ClientPartnerMemberTabView.xaml");
            }
        }
        
        /// <summary>
        /// A fresh BitmapImage per read; nothing ties its lifetime to this class.
        /// </summary>
        public static BitmapImage Source {
            get {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;compone" +
                            "nt/Source/Model/Modules/Tabs/PartnerTab/Views/ClientPartnerMemberTabView.xaml"));
            }
        }
    }
}
