/*
 * Name constants for the string to currency converter; each value repeats its identifier exactly.
 */
namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    #region StringToCurrencyConverterMetadata
    public static class StringToCurrencyConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
    #endregion //StringToCurrencyConverterMetadata

}
