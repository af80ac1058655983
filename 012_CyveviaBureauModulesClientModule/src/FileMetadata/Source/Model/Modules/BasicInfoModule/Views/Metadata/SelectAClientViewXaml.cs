namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.BasicInfoModule.Views.Metadata {
    using System;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/SelectAClientView.xaml' markup file.
    /// </summary>
    public static class SelectAClientViewXaml {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // Path segments mirror the folder layout in the project; moving the .xaml file without
            // updating this breaks loading.
            get {
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/SelectAClientView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            // Same location as RelativePackUri, prefixed with the application authority so it
            // resolves without a base URI.
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/SelectAClientView.xaml");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // Image decoding of a .xaml resource fails, so callers should not rely on this
            // property for display.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/SelectAClientView.xaml", UriKind.Absolute));
            }
        }
    }
}
