/*
 * Gives the SystemCheck Module Impl path in the Cyvevia.Bureau.Base assembly as a relative pack
 * URI, an absolute pack URI and a BitmapImage built from that absolute URI, with each getter
 * constructing a new object per call.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.SystemCheck.Module.Metadata {
    using System;
    using System.Reflection;
    using System.Windows.Media.Imaging;

    public static class Impl {
        public static Uri RelativePackUri {
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/SystemCheck/Module/Impl", UriKind.Relative); }
        }
        public static Uri PackUri {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/SystemCheck/Module/Impl"); }
        }
        public static BitmapImage Source {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/SystemCheck/Module/Impl")); }
        }
    }
}
