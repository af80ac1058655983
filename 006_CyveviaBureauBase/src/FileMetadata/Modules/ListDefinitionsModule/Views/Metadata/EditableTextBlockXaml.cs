using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.ListDefinitionsModule.Views.Metadata
{
    /// <summary>
    /// Provides access to FileReferenceMetadata for the file located at '/Modules/ListDefinitionsModule/Views/EditableTextBlock.xaml'.
    /// </summary>
    public static class EditableTextBlockXaml
    {
        #region Properties
        /// <summary>
        /// Relative path of the file as a Uri. (Can be used to reference the file from XAML.)
        /// </summary>
        public static Uri RelativePackUri
        {
            // This relative form resolves against the application's pack root and names the
            // Cyvevia.Bureau.Base assembly explicitly. That lets it work from XAML in other
            // assemblies.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/ListDefinitionsModule/Views/EditableTextBlock.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Full path of the file as a URI.
        /// </summary>
        public static Uri PackUri
        {
            // This is the absolute pack form of the same resource. It must stay in step with
            // RelativePackUri if the file moves.
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/ListDefinitionsModule/Views/EditableTextBlock.xaml"); }
        }

        /// <summary>
        /// BitmapImage that references the file.
        /// </summary>
        public static BitmapImage Source
        {
            // Each call creates a new BitmapImage from the absolute pack URI.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/ListDefinitionsModule/Views/EditableTextBlock.xaml")); }
        }

        /// <summary>
        /// ResourceKey FrameworkElements in the file that have an associated resource key.
        /// </summary>
        public static string EditModeTemplateKey
        {
            // The returned strings must equal the x:Key values in EditableTextBlock.xaml. A
            // mismatch only shows up at run time, when the resource lookup fails.
            get { return "EditModeTemplate"; }
        }

        public static string DisplayModeTemplateKey
        {
            get { return "DisplayModeTemplate"; }
        }
        #endregion
    }
}
