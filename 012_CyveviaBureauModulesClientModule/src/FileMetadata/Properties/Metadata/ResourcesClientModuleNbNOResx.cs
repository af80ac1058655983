namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Properties.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    /// <summary>
    /// Represents the ResourcesClientModuleNbNOResx file as an embedded resource
    /// </summary>
    public static class ResourcesClientModuleNbNOResx
    {
        /// <summary>
        /// Uri: /Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.nb-NO.resx
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.nb-NO.resx", UriKind.Relative);

        /// <summary>
        /// Uri: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.nb-NO.resx
        /// </summary>
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.nb-NO.resx");

        /// <summary>
        /// Bitmap: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.nb-NO.resx
        /// </summary>
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/ResourcesClientModule.nb-NO.resx"));
    }
}
