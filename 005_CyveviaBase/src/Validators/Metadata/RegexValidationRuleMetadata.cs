/*
 * Lists seven names as const strings: three lower-case ones, their PascalCase forms, and Validate.
 * Only the three PascalCase names get PropertyPath getters.
 */
namespace Cyvevia.Base.Validators.Metadata
{
    using System.Windows;

    public static class RegexValidationRuleMetadata
    {
        #region Constants and Fields

        /// <summary>
        /// errorMessage and ErrorMessage differ only in first-letter case, as do the other two
        /// pairs, so only a case-sensitive comparison tells each pair apart.
        /// </summary>
        public const string errorMessage = "errorMessage";

        public const string regexOptions = "regexOptions";

        public const string regexText = "regexText";

        public const string ErrorMessage = "ErrorMessage";

        public const string RegexOptions = "RegexOptions";

        public const string RegexText = "RegexText";

        public const string Validate = "Validate";

        #endregion Constants and Fields

        #region Public Properties

        public static PropertyPath ErrorMessagePath { get { return new PropertyPath(ErrorMessage); } }

        public static PropertyPath RegexOptionsPath { get { return new PropertyPath(RegexOptions); } }

        public static PropertyPath RegexTextPath { get { return new PropertyPath(RegexText); } }

        #endregion Public Properties
    }
}
