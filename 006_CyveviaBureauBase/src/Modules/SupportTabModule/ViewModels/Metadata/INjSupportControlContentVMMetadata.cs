/*
 * Holds, as string constants, the member names of the support control content view model's public
 * surface: commands, bound values, one delegate and the remote services. The values repeat those
 * of the same names in NjSupportControlContentVMMetadata, but the two classes share no code, so a
 * change in one does not reach the other. Each name used for binding has a getter with a Path
 * suffix that wraps the constant in a new PropertyPath per call.
 */
namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels.Metadata {
    using System.Windows;

    public static class INjSupportControlContentVMMetadata {
        // commands
        public const string OpenCustomerInfoCommand = "OpenCustomerInfoCommand";
        /// <summary>
        /// Each Path getter returns a fresh PropertyPath over the constant just before it, for
        /// example OpenCustomerInfoCommandPath over "OpenCustomerInfoCommand".
        /// </summary>
        public static PropertyPath OpenCustomerInfoCommandPath { get { return new PropertyPath(OpenCustomerInfoCommand); } }
        public const string OpenLicenseInfoCommand = "OpenLicenseInfoCommand";
        public static PropertyPath OpenLicenseInfoCommandPath { get { return new PropertyPath(OpenLicenseInfoCommand); } }
        public const string SendEmailCommand = "SendEmailCommand";
        public static PropertyPath SendEmailCommandPath { get { return new PropertyPath(SendEmailCommand); } }
        public const string OpenUrlCommand = "OpenUrlCommand";
        public static PropertyPath OpenUrlCommandPath { get { return new PropertyPath(OpenUrlCommand); } }
        public const string ShowLogFile = "ShowLogFile";
        public static PropertyPath ShowLogFilePath { get { return new PropertyPath(ShowLogFile); } }
        public const string ToggleButtonSupportCommand = "ToggleButtonSupportCommand";
        public static PropertyPath ToggleButtonSupportCommandPath { get { return new PropertyPath(ToggleButtonSupportCommand); } }
        public const string ChangeBureauVersionCommand = "ChangeBureauVersionCommand";
        public static PropertyPath ChangeBureauVersionCommandPath { get { return new PropertyPath(ChangeBureauVersionCommand); } }

        // binding values
        public const string AppVersionInfoListB = "AppVersionInfoListB";
        /// <summary>
        /// Bound values end in B, matching the naming in the implementation metadata;
        /// SelectedPackageVersion, SessionGuidIdentifierB and UserGuidIdentifierB from that class
        /// have no constant here.
        /// </summary>
        public static PropertyPath AppVersionInfoListBPath { get { return new PropertyPath(AppVersionInfoListB); } }
        public const string CustomerNumberB = "CustomerNumberB";
        public static PropertyPath CustomerNumberBPath { get { return new PropertyPath(CustomerNumberB); } }
        public const string ChangeBureauVersionVisibleB = "ChangeBureauVersionVisibleB";
        public static PropertyPath ChangeBureauVersionVisibleBPath { get { return new PropertyPath(ChangeBureauVersionVisibleB); } }
        public const string IsTechnicalSupportVisibleB = "IsTechnicalSupportVisibleB";
        public static PropertyPath IsTechnicalSupportVisibleBPath { get { return new PropertyPath(IsTechnicalSupportVisibleB); } }

        // events / delegates
        public const string Update = "Update";

        // remote services etc.
        public const string AppServices = "AppServices";
        /// <summary>
        /// Built from AppServices on each call, like the other Path getters.
        /// </summary>
        public static PropertyPath AppServicesPath { get { return new PropertyPath(AppServices); } }
    }
}
