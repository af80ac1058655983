/*
 * Returns relative and absolute pack URIs, and a BitmapImage created from the absolute one, for
 * the select-new-document dialog's .xaml resource. Each property builds its value on every access.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.AgreementTab.Views.Metadata {
    using System;

    public static class SelectNewDocumentDialogViewXaml {

        public static System.Uri RelativePackUri {
            get {
                return new System.Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/SelectNewDocumentDialogView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/SelectNewDocumentDialogView.xaml");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/SelectNewDocumentDialogView.xaml"));
            }
        }
    }
}
