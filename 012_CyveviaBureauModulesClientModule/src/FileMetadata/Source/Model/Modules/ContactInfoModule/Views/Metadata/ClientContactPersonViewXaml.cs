namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.ContactInfoModule.Views.Metadata {
    using System;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/ContactInfoModule/Views/ClientContactPersonView.xaml' markup file.
    /// </summary>
    public static class ClientContactPersonViewXaml {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // Path must match ContactInfoModule/Views and the view's file name exactly.
            get {
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/ContactInfoModule/Views/ClientContactPersonView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            // Absolute form of the contact person view location.
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/ContactInfoModule/Views/ClientContactPersonView.xaml");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // New instance per read; decoding the .xaml content as an image fails.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/ContactInfoModule/Views/ClientContactPersonView.xaml", UriKind.Absolute));
            }
        }
    }
}
