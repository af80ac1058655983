/*
 * Supplies the AddNewClientPartnerMemberDialogView XAML address inside the client module assembly,
 * relative and absolute, and the key of one converter resource. Each getter allocates its result
 * per call.
 */
using System;
using System.Windows.Media.Imaging;


namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.PartnerTab.Views.Metadata {

    public static class AddNewClientPartnerMemberDialogViewXaml {
        
        
        public static  System.Uri RelativePackUri {
            get {
                return new System.Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/PartnerTa" +
                        "b/Views/AddNewClientPartnerMemberDialogView.xaml", System.UriKind.Relative);
            }
        }
        
        public static System.Uri PackUri {
            get {
                return new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/" +
                        "Modules/Tabs/PartnerTab/Views/AddNewClientPartnerMemberDialogView.xaml");
            }
        }
        
        public static BitmapImage Source {
            get {
                // The literal is split inside the file name; the pieces join into one unbroken
                // path.
                return new BitmapImage(new System.Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;compone" +
                            "nt/Source/Model/Modules/Tabs/PartnerTab/Views/AddNewClientPartnerMemberDialogV" +
                            "iew.xaml"));
            }
        }
        
        /// <summary>
        /// The text equals the key in EditMaterialFileViewXaml and ReturnMaterialFilesViewXaml;
        /// changing it here changes neither of those.
        /// </summary>
        public static string SearchEntityConverterKey {
            get {
                return "SearchEntityConverter";
            }
        }
    }
}
