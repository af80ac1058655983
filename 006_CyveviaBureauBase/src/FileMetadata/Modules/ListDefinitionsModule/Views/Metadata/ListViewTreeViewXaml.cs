using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.ListDefinitionsModule.Views.Metadata
{
    /// <summary>
    /// Provides access to FileReferenceMetadata for the file located at '/Modules/ListDefinitionsModule/Views/ListViewTreeView.xaml'.
    /// </summary>
    public static class ListViewTreeViewXaml
    {
        #region Properties
        /// <summary>
        /// Relative path of the file as a Uri. (Can be used to reference the file from XAML.)
        /// </summary>
        public static Uri RelativePackUri
        {
            // Relative pack URI for ListViewTreeView.xaml. The assembly name and folder path must
            // match where the file is compiled.
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/ListDefinitionsModule/Views/ListViewTreeView.xaml", UriKind.Relative); }
        }

        /// <summary>
        /// Full path of the file as a URI.
        /// </summary>
        public static Uri PackUri
        {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/ListDefinitionsModule/Views/ListViewTreeView.xaml"); }
        }

        /// <summary>
        /// BitmapImage that references the file.
        /// </summary>
        public static BitmapImage Source
        {
            // A new BitmapImage is created on every read.
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/ListDefinitionsModule/Views/ListViewTreeView.xaml")); }
        }

        /// <summary>
        /// ResourceKey FrameworkElements in the file that have an associated resource key.
        /// </summary>
        public static string rootItemTextBlockStyleKey
        {
            // Each key must equal an x:Key in ListViewTreeView.xaml, with the same case. The
            // lower-case and mixed-case names are kept exactly as they appear in the XAML.
            get { return "rootItemTextBlockStyle"; }
        }

        public static string rootMenuStyleKey
        {
            get { return "rootMenuStyle"; }
        }

        public static string passTreeAsParamStyleKey
        {
            get { return "passTreeAsParamStyle"; }
        }

        /// <summary>
        /// IconStyleList and IconStyleFolder are separate keys, chosen per item type.
        /// </summary>
        public static string IconStyleListKey
        {
            get { return "IconStyleList"; }
        }

        public static string IconStyleFolderKey
        {
            get { return "IconStyleFolder"; }
        }

        public static string LockIconStyleKey
        {
            get { return "LockIconStyle"; }
        }

        public static string booleanToVisibilityConverterKey
        {
            get { return "booleanToVisibilityConverter"; }
        }

        public static string boolToNotBoolConverterKey
        {
            get { return "boolToNotBoolConverter"; }
        }

        /// <summary>
        /// This key names the template selector resource, not a style.
        /// </summary>
        public static string itemTemplateSelectorKey
        {
            get { return "itemTemplateSelector"; }
        }
        #endregion
    }
}
