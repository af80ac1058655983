/*
 * Pack addresses for configuration91.svcinfo under the "Service References/akRegService" folder of
 * the Cyvevia.Bureau.Base assembly, in relative and absolute form, plus a Source property that
 * wraps the absolute address in a BitmapImage.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.ServiceReferences.akRegService.Metadata
{
    public static class Configuration91Svcinfo
    {
        /// <summary>
        /// This path, with the space in "Service References", must match the folder the file sits
        /// in within the assembly.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Service References/akRegService/configuration91.svcinfo", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Service References/akRegService/configuration91.svcinfo"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Service References/akRegService/configuration91.svcinfo")); } }
    }
}
