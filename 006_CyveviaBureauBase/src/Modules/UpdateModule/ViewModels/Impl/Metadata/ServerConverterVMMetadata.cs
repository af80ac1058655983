/*
 * Names server converter view model members as string constants: a private field, a method, bound
 * values ending in B, two commands and helper method names. Every bound value and command has a
 * getter adding Path that wraps its constant in a new PropertyPath on each call; the helper names
 * below them are plain strings.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels.Impl.Metadata {
    using System.Windows;

    public static class ServerConverterVMMetadata {
        // @note: prefix a-priori names private fields;

        // references to other services
        public const string configurator = "configurator";

        // methods
        public const string Init = "Init";

        // binding values
        public const string IslastDifferentBureauVersionDateB = "IslastDifferentBureauVersionDateB";
        /// <summary>
        /// The string keeps the lower-case "last" exactly as written, so it matches only a member
        /// spelled the same way.
        /// </summary>
        public static PropertyPath IslastDifferentBureauVersionDateBPath { get { return new PropertyPath(IslastDifferentBureauVersionDateB); } }
        /// <summary>
        /// The constant keeps the "Verison" spelling, so a member spelled "Version" would not match
        /// this string.
        /// </summary>
        public const string ShowChangePackageVerisonInDebugFileB = "ShowChangePackageVerisonInDebugFileB";
        public static PropertyPath ShowChangePackageVerisonInDebugFileBPath { get { return new PropertyPath(ShowChangePackageVerisonInDebugFileB); } }
        public const string BureauVersionInDatabaseB = "BureauVersionInDatabaseB";
        public static PropertyPath BureauVersionInDatabaseBPath { get { return new PropertyPath(BureauVersionInDatabaseB); } }
        public const string BureauVersionNameInLicenseFileB = "BureauVersionNameInLicenseFileB";
        public static PropertyPath BureauVersionNameInLicenseFileBPath { get { return new PropertyPath(BureauVersionNameInLicenseFileB); } }
        public const string BureauVersionNrInLicenseFileB = "BureauVersionNrInLicenseFileB";
        public static PropertyPath BureauVersionNrInLicenseFileBPath { get { return new PropertyPath(BureauVersionNrInLicenseFileB); } }

        // commands
        public const string StartServerConverterCommand = "StartServerConverterCommand";
        /// <summary>
        /// Each command getter wraps the constant just before it, for example
        /// StartServerConverterCommandPath over "StartServerConverterCommand".
        /// </summary>
        public static PropertyPath StartServerConverterCommandPath { get { return new PropertyPath(StartServerConverterCommand); } }
        public const string ChangeBureauVersionCommand = "ChangeBureauVersionCommand";
        public static PropertyPath ChangeBureauVersionCommandPath { get { return new PropertyPath(ChangeBureauVersionCommand); } }

        /// <summary>
        /// These four names have no PropertyPath getters; ChangeBureauVersioninDebugFile keeps its
        /// lower-case "in", which sets it apart from ShowChangePackageVerisonInDebugFileB.
        /// </summary>
        public const string ChangeBureauVersioninDebugFile = "ChangeBureauVersioninDebugFile";
        public const string GetPackageVersionEnum = "GetPackageVersionEnum";
        public const string StartServerConverter = "StartServerConverter";
        public const string CheckIfUrlExists = "CheckIfUrlExists";
    }
}
