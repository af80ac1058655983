namespace Cyvevia.Base.Services.Metadata
{
    using System.Windows;
    
    /// <summary>
    /// Holds culture-helper member names as constants equal to their identifiers, and builds a
    /// PropertyPath for each of IsSweden, IsNorway, IsDenmark and CultureName on every read.
    /// </summary>
    public static class ThreadCurrentCulturesHelperMetadata
    {
        
        /// <summary>
        /// Each value is the identifier's own text, such as "SwedishCultureName", not a culture
        /// code, so it is not a valid name to pass where a culture is expected.
        /// </summary>
        public const string SwedishCultureName = "SwedishCultureName";

        public const string NorwegianCultureName = "NorwegianCultureName";

        public const string DanishCultureName = "DanishCultureName";

        public const string IsSweden = "IsSweden";

        public const string IsNorway = "IsNorway";

        public const string IsDenmark = "IsDenmark";

        public const string CultureName = "CultureName";

        public const string SetCultures = "SetCultures";
        
        public static PropertyPath IsSwedenPath
        {
            get
            {
                return new PropertyPath(IsSweden);
            }
        }
        
        public static PropertyPath IsNorwayPath
        {
            get
            {
                return new PropertyPath(IsNorway);
            }
        }
        
        public static PropertyPath IsDenmarkPath
        {
            get
            {
                return new PropertyPath(IsDenmark);
            }
        }
        
        public static PropertyPath CultureNamePath
        {
            get
            {
                return new PropertyPath(CultureName);
            }
        }
    }
}
