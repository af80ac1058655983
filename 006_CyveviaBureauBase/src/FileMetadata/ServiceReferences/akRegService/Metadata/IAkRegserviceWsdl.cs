/*
 * Addresses IAkRegservice.wsdl in the akRegService service-reference folder of the
 * Cyvevia.Bureau.Base assembly, as relative and absolute pack Uris and through Source as a
 * BitmapImage over the absolute address.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.ServiceReferences.akRegService.Metadata
{
    public static class IAkRegserviceWsdl
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Service References/akRegService/IAkRegservice.wsdl", UriKind.Relative); } }
        /// <summary>
        /// Every read returns a new Uri object.
        /// </summary>
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Service References/akRegService/IAkRegservice.wsdl"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Service References/akRegService/IAkRegservice.wsdl")); } }
    }
}
