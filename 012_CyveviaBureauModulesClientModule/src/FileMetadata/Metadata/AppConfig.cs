namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    /// <summary>
    /// Represents the AppConfig file as an embedded resource
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// Uri: /Cyvevia.Bureau.Modules.ClientModule;component/App.config
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/App.config", UriKind.Relative);

        /// <summary>
        /// Uri: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/App.config
        /// </summary>
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/App.config");

        /// <summary>
        /// Bitmap: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/App.config
        /// </summary>
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/App.config"));
    }
}
