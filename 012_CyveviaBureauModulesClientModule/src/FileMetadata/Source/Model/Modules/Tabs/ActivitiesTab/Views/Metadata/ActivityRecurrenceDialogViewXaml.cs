/*
 * Exposes where one XAML view lives in this assembly, as a relative and an absolute pack URI to
 * the same .xaml resource, plus two key strings returned as literals. Every getter builds a new
 * value on each read, and nothing is cached.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.ActivitiesTab.Views.Metadata {
    using System;

    public static class ActivityRecurrenceDialogViewXaml {

        /// <summary>
        /// A leading slash, the assembly short name and ;component/ form the pack syntax for a
        /// resource inside a named assembly. The same path is repeated in all three URI getters, so
        /// moving the view means changing each of them.
        /// </summary>
        public static System.Uri RelativePackUri {
            get {
                return new System.Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Views/ActivityRecurrenceDialogView.xaml", System.UriKind.Relative);
            }
        }

        public static System.Uri PackUri {
            get {
                return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Views/ActivityRecurrenceDialogView.xaml");
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source {
            get {
                return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Views/ActivityRecurrenceDialogView.xaml"));
            }
        }

        public static string ConvertKey {
            get {
                return "Convert";
            }
        }

        public static string SeparatorStyleKey {
            get {
                return "SeparatorStyle";
            }
        }
    }
}
