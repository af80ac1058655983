namespace Cyvevia.Base.Services.Metadata
{
    using System.Windows;
    
    /// <summary>
    /// Holds five XML helper member names as constants matching their identifiers, with
    /// PropertyPath getters for Indentation and IndentChar that allocate a new path on each call.
    /// </summary>
    public static class IXmlHelperMetadata
    {
        
        public const string Indentation = "Indentation";

        public const string IndentChar = "IndentChar";
        
        public const string AddNode = "AddNode";

        public const string UseNode = "UseNode";

        public const string GetXml = "GetXml";
        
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
