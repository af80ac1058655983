namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.BasicInfoModule.Views.Metadata {
    using System;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/MiscClientInfoPhysicalPersonView.xaml' markup file.
    /// </summary>
    public static class MiscClientInfoPhysicalPersonViewXaml {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // The assembly name before ";component" must match the built assembly name, or the
            // resource is not found.
            get {
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/MiscClientInfoPhysicalPersonView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            // Absolute pack URIs need the pack scheme registered, which happens once WPF's
            // PackUriHelper or Application has been loaded.
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/MiscClientInfoPhysicalPersonView.xaml");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // Returns a fresh instance per call; the path must stay in step with the two URIs
            // above when the file moves.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/MiscClientInfoPhysicalPersonView.xaml", UriKind.Absolute));
            }
        }
    }
}
