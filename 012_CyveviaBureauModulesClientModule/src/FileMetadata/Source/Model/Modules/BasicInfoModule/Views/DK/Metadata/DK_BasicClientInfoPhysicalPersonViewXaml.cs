namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.BasicInfoModule.Views.DK.Metadata {
    using System;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/DK/DK_BasicClientInfoPhysicalPersonView.xaml' markup file.
    /// </summary>
    public static class DK_BasicClientInfoPhysicalPersonViewXaml {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // Keep in step with the DK folder name and the view's file name, both part of the
            // resource path.
            get {
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/DK/DK_BasicClientInfoPhysicalPersonView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            // Absolute form of the same DK view location, resolvable without a base URI.
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/DK/DK_BasicClientInfoPhysicalPersonView.xaml");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // Fresh instance per call; markup content cannot be decoded as an image.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/DK/DK_BasicClientInfoPhysicalPersonView.xaml", UriKind.Absolute));
            }
        }


        /// <summary>
        /// Gets the key of the SearchEntityConverter resource defined inside the file.
        /// </summary>
        /// <value>The key of the SearchEntityConverter resource.</value>
        public static string SearchEntityConverterKey {
            // Key lookup is case-sensitive and must match the x:Key declared in this view.
            get {
                return "SearchEntityConverter";
            }
        }
    }
}
