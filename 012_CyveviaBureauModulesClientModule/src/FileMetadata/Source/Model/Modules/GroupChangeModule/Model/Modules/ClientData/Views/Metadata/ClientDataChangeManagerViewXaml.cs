namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Metadata {
    using System;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/ClientData/Views/ClientDataChangeManagerView.xaml' markup file.
    /// </summary>
    public static class ClientDataChangeManagerViewXaml {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // Resolves against the ClientModule assembly; the path mirrors the GroupChangeModule
            // folder layout.
            get {
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/ClientData/Views/ClientDataChangeManagerView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            // Absolute form of the same location; change both URIs together when moving the view.
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/ClientData/Views/ClientDataChangeManagerView.xaml");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // New instance per read; decoding markup as an image fails.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/ClientData/Views/ClientDataChangeManagerView.xaml", UriKind.Absolute));
            }
        }


        /// <summary>
        /// Gets the key of the defaultMargin resource defined inside the file.
        /// </summary>
        /// <value>The key of the defaultMargin resource.</value>
        public static string defaultMarginKey {
            // Resource keys below must match each x:Key in the view exactly, including case; a
            // lookup with a wrong key finds nothing.
            get {
                return "defaultMargin";
            }
        }

        /// <summary>
        /// Gets the key of the editorTemplateSelector resource defined inside the file.
        /// </summary>
        /// <value>The key of the editorTemplateSelector resource.</value>
        public static string editorTemplateSelectorKey {
            // Key of the template selector resource, which picks each editor's template.
            get {
                return "editorTemplateSelector";
            }
        }

        /// <summary>
        /// Gets the key of the InvBooleanToVisibilityConverter resource defined inside the file.
        /// </summary>
        /// <value>The key of the InvBooleanToVisibilityConverter resource.</value>
        public static string InvBooleanToVisibilityConverterKey {
            // Two boolean-to-visibility converter keys differ only by prefix; pick the one
            // matching the x:Key in the view.
            get {
                return "InvBooleanToVisibilityConverter";
            }
        }

        /// <summary>
        /// Gets the key of the MyBooleanToVisibilityConverter resource defined inside the file.
        /// </summary>
        /// <value>The key of the MyBooleanToVisibilityConverter resource.</value>
        public static string MyBooleanToVisibilityConverterKey {
            get {
                return "MyBooleanToVisibilityConverter";
            }
        }

        /// <summary>
        /// Gets the key of the MyBoolToNotBoolConverter resource defined inside the file.
        /// </summary>
        /// <value>The key of the MyBoolToNotBoolConverter resource.</value>
        public static string MyBoolToNotBoolConverterKey {
            // Key of the boolean-inverting converter, which is distinct from the visibility
            // converters.
            get {
                return "MyBoolToNotBoolConverter";
            }
        }
    }
}
