namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.BasicInfoModule.Views.Metadata {
    using System;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/BasicClientInfoPhysicalPersonView.xaml' markup file.
    /// </summary>
    public static class BasicClientInfoPhysicalPersonViewXaml {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // The leading slash and the ";component" segment make this resolve against the named
            // assembly, so the URI still works when the view is loaded from another assembly's
            // markup.
            get {
                // A new Uri is built on every read, so callers comparing with == compare
                // instances; use Equals or compare the strings.
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/BasicClientInfoPhysicalPersonView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/BasicClientInfoPhysicalPersonView.xaml");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // BitmapImage can only decode image data, so loading a .xaml file through this
            // property fails when the image is initialized.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/BasicInfoModule/Views/BasicClientInfoPhysicalPersonView.xaml", UriKind.Absolute));
            }
        }


        /// <summary>
        /// Gets the key of the SearchEntityConverter resource defined inside the file.
        /// </summary>
        /// <value>The key of the SearchEntityConverter resource.</value>
        public static string SearchEntityConverterKey {
            // Must match the x:Key in the markup exactly, including case, or resource lookup
            // returns nothing.
            get {
                return "SearchEntityConverter";
            }
        }
    }
}
