/*
 * Keeps Convert, ConvertBack and ProvideValue as const strings whose values match their
 * identifiers.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
    public static class BoolToNotBoolConverterMetadata
    {
        #region Constants and Fields

        public const string Convert = "Convert";

        public const string ConvertBack = "ConvertBack";

        public const string ProvideValue = "ProvideValue";

        #endregion Constants and Fields
    }
}
