namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.BasicInfoModule.Views.DK.Metadata {
    using System;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/DK/DK_BasicClientInfoJuridicalPersonView.xaml' markup file.
    /// </summary>
    public static class DK_BasicClientInfoJuridicalPersonViewXaml {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // The DK folder segment is part of the resource path; the view lives in a subfolder
            // and resolves only with it.
            get {
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/DK/DK_BasicClientInfoJuridicalPersonView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            // Must point at the same file as RelativePackUri; change both together when renaming
            // the view.
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/DK/DK_BasicClientInfoJuridicalPersonView.xaml");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // A new BitmapImage per read; decoding markup content as an image fails when the image
            // initializes.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/DK/DK_BasicClientInfoJuridicalPersonView.xaml", UriKind.Absolute));
            }
        }


        /// <summary>
        /// Gets the key of the SearchEntityConverter resource defined inside the file.
        /// </summary>
        /// <value>The key of the SearchEntityConverter resource.</value>
        public static string SearchEntityConverterKey {
            // Same key text as in the non-DK view; each file has its own resource dictionary, so
            // the keys do not collide.
            get {
                return "SearchEntityConverter";
            }
        }
    }
}
