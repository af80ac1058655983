/*
 * Pack addresses for "IAkReg Simplefied.wsdl" in Services/AkReg/Impl of the Cyvevia.Bureau.Base
 * assembly, relative and absolute, with Source wrapping the absolute one in a new BitmapImage per
 * read.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Services.AkReg.Impl.Metadata
{
    public static class IAkRegSimplefiedWsdl
    {
        /// <summary>
        /// The space and spelling in the file name have to match the resource name exactly.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Services/AkReg/Impl/IAkReg Simplefied.wsdl", UriKind.Relative); } }
        public static Uri PackUri         { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/AkReg/Impl/IAkReg Simplefied.wsdl"); } }
        public static BitmapImage Source  { get { return new BitmapImage( new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/AkReg/Impl/IAkReg Simplefied.wsdl")); } }
    }
}
