/*
 * Stores three design-mode member names as constants equal to their identifiers, and returns a new
 * PropertyPath for each of the two capitalised ones when read.
 */
namespace Cyvevia.Base.Services.Impl.Metadata
{
    using System.Windows;
    
    public static class DesignModeDetectorMetadata
    {

        /// <summary>
        /// isInDesignMode differs from IsInDesignMode only by the case of its first letter and has
        /// no path getter.
        /// </summary>
        public const string isInDesignMode = "isInDesignMode";

        public const string IsInDesignModeStatic = "IsInDesignModeStatic";

        public const string IsInDesignMode = "IsInDesignMode";
        
        public static PropertyPath IsInDesignModeStaticPath
        {
            get
            {
                return new PropertyPath(DesignModeDetectorMetadata.IsInDesignModeStatic);
            }
        }
        
        public static PropertyPath IsInDesignModePath
        {
            get
            {
                return new PropertyPath(DesignModeDetectorMetadata.IsInDesignMode);
            }
        }
    }
}
