/*
 * Names the settings members. Each constant holds its own identifier, DefaultPath wraps "Default"
 * in a new PropertyPath on each read, and defaultInstance has no getter.
 */
namespace Cyvevia.Base.Properties.Metadata {
    using System.Windows;
    
    
    public static class SettingsMetadata {
        
        public const string defaultInstance = "defaultInstance";
        
        public const string Default = "Default";
        
        public static PropertyPath DefaultPath {
            get {
                return new PropertyPath(Default);
            }
        }
    }
}
