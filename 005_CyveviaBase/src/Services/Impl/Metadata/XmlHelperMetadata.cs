/*
 * Holds five XML helper member names as constants equal to their identifiers, and builds
 * PropertyPath objects for Indentation and IndentChar on each read. The values are the same texts
 * as in IXmlHelperMetadata, only declared in a different order.
 */
namespace Cyvevia.Base.Services.Impl.Metadata
{
    using System.Windows;
    
    public static class XmlHelperMetadata
    {

        public const string Indentation = "Indentation";

        public const string IndentChar = "IndentChar";

        public const string AddNode = "AddNode";

        public const string GetXml = "GetXml";

        public const string UseNode = "UseNode";
        
        public static PropertyPath IndentationPath
        {
            get
            {
                return new PropertyPath(Indentation);
            }
        }
        
        public static PropertyPath IndentCharPath
        {
            get
            {
                return new PropertyPath(IndentChar);
            }
        }
    }
}
