namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Properties.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    /// <summary>
    /// Represents the ResourcesClientModuleResx file as an embedded resource
    /// </summary>
    public static class ResourcesClientModuleResx
    {
        /// <summary>
        /// Uri: /Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.resx
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.resx", UriKind.Relative);

        /// <summary>
        /// Uri: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.resx
        /// </summary>
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.resx");

        /// <summary>
        /// Bitmap: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.resx
        /// </summary>
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.resx"));
    }
}
