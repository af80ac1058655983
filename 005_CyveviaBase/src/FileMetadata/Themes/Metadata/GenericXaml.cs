namespace Cyvevia.Base.FileMetadata.Themes.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Themes/Generic.xaml is the path WPF searches for default control styles, so moving the file
    /// breaks the default styles.
    /// </summary>
    public static class GenericXaml
    {
        #region Constants and Fields

        /// <summary>
        /// Keyword for the relative pack uri of the resource.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/Themes/Generic.xaml", UriKind.Relative); } }

        /// <summary>
        /// Keyword for the pack uri of the resource.
        /// </summary>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/Themes/Generic.xaml"); } }

        /// <summary>
        /// Keyword for the bitmap source of the resource.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/Themes/Generic.xaml")); } }

        /// <summary>
        /// Unlike the URIs, this is a resource key for use with FindResource or a StaticResource
        /// lookup.
        /// </summary>
        public static string genericPlaceholderKey { get { return @"genericPlaceholder"; } }

        #endregion Constants and Fields
    }
}
