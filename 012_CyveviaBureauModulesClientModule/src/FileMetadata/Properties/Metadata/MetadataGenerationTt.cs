namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Properties.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    /// <summary>
    /// Represents the MetadataGenerationTt file as an embedded resource
    /// </summary>
    public static class MetadataGenerationTt
    {
        /// <summary>
        /// Uri: /Cyvevia.Bureau.Modules.ClientModule;component/Properties/MetadataGeneration.tt
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Properties/MetadataGeneration.tt", UriKind.Relative);

        /// <summary>
        /// Uri: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/MetadataGeneration.tt
        /// </summary>
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/MetadataGeneration.tt");

        /// <summary>
        /// Bitmap: pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/MetadataGeneration.tt
        /// </summary>
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Properties/MetadataGeneration.tt"));
    }
}
