namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Properties.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    /// <summary>
    /// Represents the SettingsSettings file as an embedded resource
    /// </summary>
    public static class SettingsSettings
    {
        /// <summary>
        /// Uri: /Cyvevia.Bureau.Modules.ClientModule;component/Properties/Settings.settings
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Properties/Settings.settings", UriKind.Relative);

        /// <summary>
        /// Uri: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/Settings.settings
        /// </summary>
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/Settings.settings");

        /// <summary>
        /// Bitmap: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/Settings.settings
        /// </summary>
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/Settings.settings"));
    }
}
