/*
 * Produces relative and absolute pack URIs for one XML data file stored under
 * Services/StructuredInfoManagement/Files in Cyvevia.Base; both getters return new Uri objects
 * each time they are read.
 */
namespace Cyvevia.Base.FileMetadata.Services.StructuredInfoManagement.Files.Metadata
{
    using System;
    using System.Windows.Media.Imaging;
    
    /// <summary>
    /// Resource addresses for the bundled municipality reference file inside Cyvevia.Base. The
    /// file must stay at this path.
    /// </summary>
    public static class MunicipalityVersionStudioXml
    {
        
        public static Uri RelativePackUri
        {
            get
            {
                // The compiler joins "...municipality-versio" and "n-Studio.xml" into
                // ".../Files/municipality-version-Studio.xml", so the split sits inside the file
                // name and both parts must be edited together.
                return new Uri("/Cyvevia.Base;component/Services/StructuredInfoManagement/Files/municipality-versio" +
                        "n-Studio.xml", UriKind.Relative);
            }
        }
        
        public static Uri PackUri
        {
            get
            {
                // The absolute form carries the same component path behind the application pack
                // authority, so the two getters name the same file.
                return new Uri("pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfoManagement/File" +
                        "s/municipality-version-Studio.xml");
            }
        }
        
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Services/StructuredInfo" +
                            "Management/Files/municipality-version-Studio.xml"));
            }
        }
    }
}
