/*
 * Exposes the licence activation service's addresses as application-scoped settings: one shared
 * Settings instance reads each address from the host program's config file, falling back to the
 * default value attached to its property.
 */
namespace Cyvevia.Utils.Licence.MithrandirCertificateReader.Properties {
    
    
    /// <summary>
    /// The addresses of the licence activation service. The defaults are the service's own
    /// addresses; the host program's config file may point them elsewhere.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// ApplicationSettingsBase.Synchronized wraps the single instance so that reads from
        /// several threads go through a lock.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped, so it is read-only at run time and has no setter; the default comes
        /// from a constant of LicenseActivationManagement.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(LicenseActivationManagement.DefaultEndpointAddress)]
        public string LicenseActivationManagementServiceAddress {
            get {
                return ((string)(this["LicenseActivationManagementServiceAddress"]));
            }
        }
        
        /// <summary>
        /// Read-only too; its default is LicenseActivationManagement.TestEndpointAddress.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(LicenseActivationManagement.TestEndpointAddress)]
        public string LicenseActivationManagementServiceTestAddress {
            get {
                return ((string)(this["LicenseActivationManagementServiceTestAddress"]));
            }
        }
    }
}
