/*
 * Gives the SystemCheck Model Impl path in the Cyvevia.Bureau.Base assembly as a relative pack
 * URI, an absolute pack URI and a BitmapImage built from the absolute one, with a new object
 * created on each access.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.SystemCheck.Model.Metadata {
    using System;
    using System.Windows.Media.Imaging;

    public static class Impl {
        public static Uri RelativePackUri {
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/SystemCheck/Model/Impl", UriKind.Relative); }
        }
        public static Uri PackUri {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/SystemCheck/Model/Impl"); }
        }
        public static BitmapImage Source {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/SystemCheck/Model/Impl")); }
        }
    }
}
