/*
 * Holds the names Convert, ConvertBack and ProvideValue as const strings, each equal to its
 * identifier.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
    public static class BoolToHiddenVisibilityConverterMetadata
    {
        #region Constants and Fields

        public const string Convert = "Convert";

        public const string ConvertBack = "ConvertBack";

        public const string ProvideValue = "ProvideValue";

        #endregion Constants and Fields
    }
}
