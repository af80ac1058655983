namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.BasicInfoModule.Views.Metadata {
    using System;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/ClientNrInformationView.xaml' markup file.
    /// </summary>
    public static class ClientNrInformationViewXaml {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // Relative form for use inside markup or with Application.LoadComponent, which rejects
            // absolute pack URIs.
            get {
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/ClientNrInformationView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            // The absolute form carries no UriKind, so the Uri constructor infers Absolute from
            // the "pack:" scheme.
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/ClientNrInformationView.xaml");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // Each read creates a new BitmapImage; nothing is cached, and decoding markup as an
            // image fails.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/ClientNrInformationView.xaml", UriKind.Absolute));
            }
        }
    }
}
