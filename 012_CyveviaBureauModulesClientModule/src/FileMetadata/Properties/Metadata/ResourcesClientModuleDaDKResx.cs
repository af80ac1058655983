namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Properties.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    /// <summary>
    /// Represents the ResourcesClientModuleDaDKResx file as an embedded resource
    /// </summary>
    public static class ResourcesClientModuleDaDKResx
    {
        /// <summary>
        /// Uri: /Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.da-DK.resx
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.da-DK.resx", UriKind.Relative);

        /// <summary>
        /// Uri: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.da-DK.resx
        /// </summary>
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.da-DK.resx");

        /// <summary>
        /// Bitmap: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.da-DK.resx
        /// </summary>
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.da-DK.resx"));
    }
}
