/*
 * Holds the text Default and defaultInstance as constants, plus a WPF PropertyPath built from
 * Default, so code can refer to these names without retyping literals.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Modules.ClientModule.Properties.Metadata {
    
    public static class SettingsMetadata {

        public const string defaultInstance = "defaultInstance";

        public const string Default = "Default";
        
        public static System.Windows.PropertyPath DefaultPath {
            get {
                return new System.Windows.PropertyPath(Default);
            }
        }
    }
}
#pragma warning restore 1591
