/*
 * Names health check item view model members as string constants: a private field, a run delegate,
 * a documentation command, bound values and their backing fields, and handler names. Most bound
 * values come as a pair, a lower-case private field name and an upper-case property name, with a
 * getter adding Path that wraps the property name in a new PropertyPath per call. Since the two
 * names of a pair differ only in the case of the first letter, they name different members and
 * must not be swapped.
 */
namespace Cyvevia.Bureau.Base.Modules.SystemCheck.ViewModels.Impl.Metadata {
    using System.Windows;

    public static class HealthCheckItemVMMetadata {
        // @note: prefix a-priori names private fields;

        // references to other ViewModels
        public const string setupConfigurator = "setupConfigurator";

        public const string RunDelegate = "RunDelegate";
        public static PropertyPath RunDelegatePath { get { return new PropertyPath(RunDelegate); } }

        public const string DisplayDocumentationCommand = "DisplayDocumentationCommand";
        public static PropertyPath DisplayDocumentationCommandPath { get { return new PropertyPath(DisplayDocumentationCommand); } }

        // binding values
        public const string wasSuccessfulB = "wasSuccessfulB";
        /// <summary>
        /// wasSuccessfulB names the field and WasSuccessfulB the property; only the property has a
        /// PropertyPath getter.
        /// </summary>
        public const string WasSuccessfulB = "WasSuccessfulB";
        public static PropertyPath WasSuccessfulBPath { get { return new PropertyPath(WasSuccessfulB); } }
        public const string displayHelpIconB = "displayHelpIconB";
        public const string DisplayHelpIconB = "DisplayHelpIconB";
        public static PropertyPath DisplayHelpIconBPath { get { return new PropertyPath(DisplayHelpIconB); } }
        public const string descriptionB = "descriptionB";
        public const string DescriptionB = "DescriptionB";
        public static PropertyPath DescriptionBPath { get { return new PropertyPath(DescriptionB); } }
        public const string errorMessageB = "errorMessageB";
        public const string ErrorMessageB = "ErrorMessageB";
        public static PropertyPath ErrorMessageBPath { get { return new PropertyPath(ErrorMessageB); } }

        // events / delegates
        public const string SetHelpIcon = "SetHelpIcon";
        /// <summary>
        /// The field and property names are listed under events and delegates, but they follow the
        /// same field-and-property pairing as the bound values above.
        /// </summary>
        public const string documentationPath = "documentationPath";
        public const string DocumentationPath = "DocumentationPath";
        /// <summary>
        /// The name DocumentationPathPath comes from appending Path to DocumentationPath, the same
        /// rule every getter here follows.
        /// </summary>
        public static PropertyPath DocumentationPathPath { get { return new PropertyPath(DocumentationPath); } }

        public const string Run = "Run";

        /// <summary>
        /// Handler name for DisplayDocumentationCommand; no CanExecute name is listed for it.
        /// </summary>
        public const string DisplayDocumentationCommandExecute = "DisplayDocumentationCommandExecute";
    }
}
