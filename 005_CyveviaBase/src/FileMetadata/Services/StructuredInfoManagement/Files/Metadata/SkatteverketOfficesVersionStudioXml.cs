/*
 * Gives the location of the offices XML data file in Cyvevia.Base as a relative pack URI and as an
 * absolute pack URI; each getter constructs a fresh Uri per call.
 */
namespace Cyvevia.Base.FileMetadata.Services.StructuredInfoManagement.Files.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class SkatteverketOfficesVersionStudioXml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // "...skatteverket-offic" plus "es-version-Studio.xml" folds at compile time into
                // ".../skatteverket-offices-version-Studio.xml", and the hyphens are part of the
                // file name.
                return new Uri("/Cyvevia.Base;component/Services/StructuredInfoManagement/Files/skatteverket-offic" +
                        "es-version-Studio.xml", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Fil" +
                        "es/skatteverket-offices-version-Studio.xml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfo" +
                            "Management/Files/skatteverket-offices-version-Studio.xml"));
            }
        }
    }
}
