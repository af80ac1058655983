/*
 * Identifier names as const strings: four lower-case names, then a block of method-like names for
 * validating and sanitizing file and folder names. Each value comes from nameof of the constant
 * itself, so value and identifier match and are known at compile time. That also makes them usable
 * in switch cases and attributes.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata
{
    public static class ValidateFolderOrFileNameTaskMetadata
    {
        /// <summary>
        /// Value is "invalidFolderNames"; the constant holds a name only, not any list of invalid
        /// names.
        /// </summary>
        public const string invalidFolderNames = nameof(invalidFolderNames);
        public const string invalidPathChars = nameof(invalidPathChars);
        public const string invalidFileNameChars = nameof(invalidFileNameChars);
        public const string configurator = nameof(configurator);

        /// <summary>
        /// Values from here on keep their casing exactly, including the lower-case "is" in
        /// CheckIfFolderisExisting, so text lookups must match them letter for letter.
        /// </summary>
        public const string GetBadChars = nameof(GetBadChars);
        public const string ValidateFileName = nameof(ValidateFileName);
        public const string ValidateFolderName = nameof(ValidateFolderName);
        public const string CheckIfFolderNameIsLong = nameof(CheckIfFolderNameIsLong);
        public const string SanitizeFolderName = nameof(SanitizeFolderName);
        public const string CheckFileNameLength = nameof(CheckFileNameLength);
        public const string ValidateFileLength = nameof(ValidateFileLength);
        public const string ValidateFolderLength = nameof(ValidateFolderLength);
        public const string CheckIfFileNameContainsInvalidCharacters = nameof(CheckIfFileNameContainsInvalidCharacters);
        public const string CheckIfFileNameIsNullOrEmpty = nameof(CheckIfFileNameIsNullOrEmpty);
        public const string CheckIfFileNameStartsOrEndsWithDot = nameof(CheckIfFileNameStartsOrEndsWithDot);
        public const string CheckFolderPathLength = nameof(CheckFolderPathLength);
        public const string CheckIfFolderNameIsValid = nameof(CheckIfFolderNameIsValid);
        public const string CheckIfFolderNameHasInvalidChars = nameof(CheckIfFolderNameHasInvalidChars);
        public const string CheckIfFolderNameStartsOrEndsWithDot = nameof(CheckIfFolderNameStartsOrEndsWithDot);
        public const string CheckIfFolderIsNullOrEmpty = nameof(CheckIfFolderIsNullOrEmpty);
        public const string CheckIfFolderisExisting = nameof(CheckIfFolderisExisting);
        /// <summary>
        /// ValidateFolderLengthToMove and ValidateFolderNameLength are strings separate from
        /// ValidateFolderLength above, and equality on one never matches the others.
        /// </summary>
        public const string ValidateFolderLengthToMove = nameof(ValidateFolderLengthToMove);
        public const string ValidateFolderNameLength = nameof(ValidateFolderNameLength);
    }
}
