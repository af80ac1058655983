/*
 * Holds the relative and absolute pack URIs for the client agreement tab view's .xaml resource,
 * plus a BitmapImage from the absolute one. Unlike the other view classes here, it has no key
 * strings, and each getter returns a freshly constructed object.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.AgreementTab.Views.Metadata {
    using System;

    public static class ClientAgreementTabViewXaml {

        /// <summary>
        /// Resolved against a base URI when used; on its own it carries no scheme or authority.
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/ClientAgreementTabView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/ClientAgreementTabView.xaml");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/AgreementTab/Views/ClientAgreementTabView.xaml"));
            }
        }
    }
}
