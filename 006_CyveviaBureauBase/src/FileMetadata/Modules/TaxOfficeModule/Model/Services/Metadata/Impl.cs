/*
 * Gives the TaxOfficeModule Model Services Impl path in the Cyvevia.Bureau.Base assembly as a
 * relative pack URI, an absolute pack URI and a BitmapImage of the absolute URI, each constructed
 * anew whenever its getter runs.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.TaxOfficeModule.Model.Services.Metadata {
    using System;
    using System.Windows.Media.Imaging;

    public static class Impl {
        public static Uri RelativePackUri {
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/TaxOfficeModule/Model/Services/Impl", UriKind.Relative); }
        }
        public static Uri PackUri {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/TaxOfficeModule/Model/Services/Impl"); }
        }
        public static BitmapImage Source {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/TaxOfficeModule/Model/Services/Impl")); }
        }
    }
}
