namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.ContactInfoModule.ViewModels.Metadata {
    using System;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/ContactInfoModule/ViewModels/Impl' folder.
    /// </summary>
    public static class Impl {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // Points at a folder, not a file, so loading content from this URI finds no resource.
            get {
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/ContactInfoModule/ViewModels/Impl", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            // Folder location in absolute pack form; there is no stream behind it to load.
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/ContactInfoModule/ViewModels/Impl");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // A folder URI gives BitmapImage nothing to decode, so initialization fails.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/ContactInfoModule/ViewModels/Impl", UriKind.Absolute));
            }
        }
    }
}
