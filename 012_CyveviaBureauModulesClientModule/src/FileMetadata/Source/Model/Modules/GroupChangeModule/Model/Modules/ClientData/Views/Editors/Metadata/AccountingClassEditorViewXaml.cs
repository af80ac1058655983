namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.GroupChangeModule.Model.Modules.ClientData.Views.Editors.Metadata {
    using System;
    using System.Windows.Markup;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Defines information about the '/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/ClientData/Views/Editors/AccountingClassEditorView.xaml' markup file.
    /// </summary>
    public static class AccountingClassEditorViewXaml {

        /// <summary>
        /// Gets the relatively referenced pack URI (specified within xaml markup) that represents the file's location inside the assembly.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri RelativePackUri {
            // The Editors subfolder is part of the resource path.
            get {
                return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/ClientData/Views/Editors/AccountingClassEditorView.xaml", UriKind.Relative);
            }
        }

        /// <summary>
        /// Gets the absolute pack URI that globally identifies the file relative to the application root.
        /// </summary>
        /// <value>The pack URI of the file.</value>
        public static Uri PackUri {
            // Absolute form of the accounting class editor view location.
            get {
                return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/ClientData/Views/Editors/AccountingClassEditorView.xaml");
            }
        }

        /// <summary>
        /// Gets an image source that represents the file contents.
        /// </summary>
        /// <value>The source that represents the file contents.</value>
        public static BitmapImage Source {
            // A new BitmapImage per call; the .xaml content cannot be decoded as an image.
            get {
                return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/GroupChangeModule/Model/Modules/ClientData/Views/Editors/AccountingClassEditorView.xaml", UriKind.Absolute));
            }
        }
    }
}
