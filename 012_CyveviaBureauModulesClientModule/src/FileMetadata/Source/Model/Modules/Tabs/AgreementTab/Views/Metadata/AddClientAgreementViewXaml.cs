/*
 * Supplies the relative and absolute pack URIs of the add-client-agreement view's .xaml resource,
 * a BitmapImage built from the absolute one, and two literal key strings. Each getter constructs
 * its result again on every call.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.AgreementTab.Views.Metadata {
    using System;

    public static class AddClientAgreementViewXaml {

        /// <summary>
        /// The path string repeats in each URI getter below, so relocating the .xaml file means
        /// changing all three strings.
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/AddClientAgreementView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/AddClientAgreementView.xaml");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/AddClientAgreementView.xaml"));
            }
        }

        /// <summary>
        /// Returns the literal as written; a caller using a different spelling of the key gets no
        /// compile-time error.
        /// </summary>
        public static string LocalNjDeleteToggleButtonStyleKey {
            get {
                return "LocalNjDeleteToggleButtonStyle";
            }
        }

        public static string SearchEntityConverterKey {
            get {
                return "SearchEntityConverter";
            }
        }
    }
}
