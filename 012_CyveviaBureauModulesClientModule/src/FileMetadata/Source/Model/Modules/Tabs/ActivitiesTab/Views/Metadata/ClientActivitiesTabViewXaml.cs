/*
 * Gives the relative and absolute pack URIs of the client activities tab view's .xaml resource, a
 * BitmapImage built from the absolute one, and two literal key strings, each rebuilt on every
 * read.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.ActivitiesTab.Views.Metadata {
    using System;

    public static class ClientActivitiesTabViewXaml {

        public static System.Uri RelativePackUri {
            get {
                return new System.Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Views/ClientActivitiesTabView.xaml", System.UriKind.Relative);
            }
        }

        /// <summary>
        /// The absolute form carries its own scheme and authority, so it resolves without a base
        /// URI, unlike RelativePackUri, while naming the same file.
        /// </summary>
        public static System.Uri PackUri {
            get {
                return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Views/ClientActivitiesTabView.xaml");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Views/ClientActivitiesTabView.xaml"));
            }
        }

        /// <summary>
        /// Holds the same literal as ConvertKey in ActivityRecurrenceDialogViewXaml, but the two
        /// are separate copies that change independently.
        /// </summary>
        public static string ConvertKey {
            get {
                return "Convert";
            }
        }

        public static string PrioImageKey {
            get {
                return "PrioImage";
            }
        }
    }
}
