/*
 * Provides configuration.svcinfo's relative and absolute pack Uris within the Cyvevia.Bureau.Base
 * assembly, and a Source getter that creates a BitmapImage over the absolute one on each read.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.ServiceReferences.akRegService.Metadata
{
    public static class ConfigurationSvcinfo
    {
        /// <summary>
        /// Differs from the configuration91 entry only in the file name at the end of the path.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Service References/akRegService/configuration.svcinfo", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Service References/akRegService/configuration.svcinfo"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Service References/akRegService/configuration.svcinfo")); } }
    }
}
