/*
 * Exposes the location of sni2007.xml in Cyvevia.Base as a relative and an absolute pack URI; each
 * getter makes a new Uri every time.
 */
namespace Cyvevia.Base.FileMetadata.Services.StructuredInfoManagement.Files.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    public static class Sni2007Xml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // Unlike the other files, this relative path fits in one literal, while the
                // absolute form below is split after "Fil" and joined back at compile time.
                return new Uri("/Cyvevia.Base;component/Services/StructuredInfoManagement/Files/sni2007.xml", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/Fil" +
                        "es/sni2007.xml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfo" +
                            "Management/Files/sni2007.xml"));
            }
        }
    }
}
