/*
 * Name constants for the string helper: normalizing and comparing folder paths, upper-casing,
 * translating between bool and text, and cutting a date-time string down to a date. Values equal
 * identifiers.
 */
namespace Cyvevia.Bureau.Base.Helper.Metadata
{
    #region StringHelperMetadata
    public static class StringHelperMetadata
    {
        public const string NormalizeFolderPath = "NormalizeFolderPath";
        public const string CompareTwoFoldersPath = "CompareTwoFoldersPath";
        public const string ToUppercase = "ToUppercase";
        public const string BoolToTranslateString = "BoolToTranslateString";
        public const string TranslateStringToBool = "TranslateStringToBool";
        public const string DateTimeStringToDateString = "DateTimeStringToDateString";
    }
    #endregion //StringHelperMetadata
}
