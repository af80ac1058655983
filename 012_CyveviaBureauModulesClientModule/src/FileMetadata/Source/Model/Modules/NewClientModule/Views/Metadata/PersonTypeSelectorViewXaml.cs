/*
 * Supplies the pack address of the person type selector view markup in three forms, plus nine
 * fixed key strings. Every key getter returns its own name without the "Key" suffix, and the URI
 * and bitmap getters allocate a new object on each read.
 */
#region Using

using System;
using System.Windows.Media.Imaging;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.NewClientModule.Views.Metadata {
    public static class PersonTypeSelectorViewXaml {
        public static Uri RelativePackUri {
            get { return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/NewClientModule/Views/PersonTypeSelectorView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri {
            get { return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/NewClientModule/Views/PersonTypeSelectorView.xaml"); }
        }

        public static BitmapImage Source {
            // The bitmap is built from the same absolute address as PackUri, so a change to the
            // path has to be made in all three URI-based getters.
            get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/NewClientModule/Views/PersonTypeSelectorView.xaml")); }
        }

        public static string MenuStylePersonTypeChooserKey {
            // Callers receive the literal, not the property name. Renaming this property leaves
            // their result unchanged, while editing the string changes what every lookup asks for.
            get { return "MenuStylePersonTypeChooser"; }
        }

        public static string CheckmarkKey {
            get { return "Checkmark"; }
        }

        public static string MenuItemPressedFillKey {
            get { return "MenuItemPressedFill"; }
        }

        public static string SubMenuBackgroundBrushKey {
            get { return "SubMenuBackgroundBrush"; }
        }

        public static string UpArrowKey {
            get { return "UpArrow"; }
        }

        public static string MenuScrollButtonKey {
            get { return "MenuScrollButton"; }
        }

        public static string MenuScrollingVisibilityConverterKey {
            get { return "MenuScrollingVisibilityConverter"; }
        }

        public static string DownArrowKey {
            get { return "DownArrow"; }
        }

        public static string RightArrowKey {
            get { return "RightArrow"; }
        }
    }
}
