/*
 * Builds, on every read, the relative and absolute pack URIs and a BitmapImage for the partner
 * tab's Model/Impl path in the client module assembly.
 */
using System;
using System.Windows.Media.Imaging;


namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.PartnerTab.Model.Metadata {

    /// <summary>
    /// Same simple name as the operations tab Impl; only the namespace tells them apart.
    /// </summary>
    public static class Impl {
        
        
        public static  System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/PartnerTa" +
                        "b/Model/Impl", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/" +
                        "Modules/Tabs/PartnerTab/Model/Impl");
            }
        }
        
        /// <summary>
        /// Nothing is cached, so two reads give two separate BitmapImage objects.
        /// </summary>
        public static BitmapImage Source {
            get {
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;compone" +
                            "nt/Source/Model/Modules/Tabs/PartnerTab/Model/Impl"));
            }
        }
    }
}
