/*
 * Names tax office view model members as string constants: lower-case private fields, a command, a
 * method, the Client property and an event raiser; the command and Client have getters that wrap
 * them in a new PropertyPath per call.
 */
namespace Cyvevia.Bureau.Base.Modules.TaxOfficeModule.ViewModels.Impl.Metadata {
    using System.Windows;

    public static class TaxOfficeViewModelMetadata {
        // @note: prefix a-priori names private fields;

        // references to other ViewModels
        public const string configurator = "configurator";
        public const string client = "client";
        public const string GetTaxOfficeCommand = "GetTaxOfficeCommand";
        public static PropertyPath GetTaxOfficeCommandPath { get { return new PropertyPath(GetTaxOfficeCommand); } }

        // methods
        public const string GetTaxOffice = "GetTaxOffice";

        /// <summary>
        /// Client and the field client above differ only in the case of the first letter, so they
        /// are separate names.
        /// </summary>
        public const string Client = "Client";
        public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }

        // events / delegates
        public const string RaiseTaxOfficeChanged = "RaiseTaxOfficeChanged";
    }
}
