/*
 * Gives the TaxOfficeModule Model DesignData path in the Cyvevia.Bureau.Base assembly as a
 * relative pack URI, an absolute pack URI and a BitmapImage made from the absolute URI, each
 * constructed anew whenever its getter runs.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Modules.TaxOfficeModule.Model.Metadata {
    using System;
    using System.Windows.Media.Imaging;

    public static class DesignData {
        public static Uri RelativePackUri {
            get { return new Uri("/Cyvevia.Bureau.Base;component/Modules/TaxOfficeModule/Model/DesignData", UriKind.Relative); }
        }
        public static Uri PackUri {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/TaxOfficeModule/Model/DesignData"); }
        }
        public static BitmapImage Source {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/TaxOfficeModule/Model/DesignData")); }
        }
    }
}
