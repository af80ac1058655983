/*
 * Returns the respite offices XML data file location in Cyvevia.Base as relative and absolute pack
 * URIs, creating a new Uri on each read.
 */
namespace Cyvevia.Base.FileMetadata.Services.StructuredInfoManagement.Files.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class SkatteverketRespiteOfficesVersionStudioXml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // The two literals join at compile time into
                // ".../Files/skatteverket-respite-offices-version-Studio.xml"; the break falls
                // inside "respite", so a rename must touch both halves.
                return new Uri("/Cyvevia.Base;component/Services/StructuredInfoManagement/Files/skatteverket-respi" +
                        "te-offices-version-Studio.xml", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Fi" +
                        "les/skatteverket-respite-offices-version-Studio.xml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfo" +
                            "Management/Files/skatteverket-respite-offices-version-Studio.xml"));
            }
        }
    }
}
