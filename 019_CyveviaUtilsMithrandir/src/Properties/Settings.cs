/*
 * Holds four host strings, one per deployment stage, in one shared settings object that callers
 * reach through Default. Each getter looks its value up by key in the base class's store, so each
 * key string must match its property name exactly. When the config file sets no value, the
 * DefaultSettingValue attribute supplies it.
 */
namespace Cyvevia.Utils.Mithrandir.Properties {
    
    
    /// <summary>
    /// The service host of each deployment stage (host[:port], without scheme and path). The
    /// defaults name this machine; the host program's config file sets the real hosts.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized makes the instance thread-safe, so every thread reading through Default
        /// shares one store.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope means the value is read from the config file, and the property has no
        /// setter to change it at run time.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string mithrandir_ip_dev {
            get {
                // The cast is needed because the indexer returns object; a misspelled key here
                // throws when the property is read.
                return ((string)(this["mithrandir_ip_dev"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string mithrandir_ip_test {
            get {
                return ((string)(this["mithrandir_ip_test"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string mithrandir_ip_staging {
            get {
                return ((string)(this["mithrandir_ip_staging"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string mithrandir_ip_prod {
            get {
                return ((string)(this["mithrandir_ip_prod"]));
            }
        }
    }
}
