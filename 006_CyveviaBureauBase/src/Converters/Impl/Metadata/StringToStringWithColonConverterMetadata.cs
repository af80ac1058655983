/*
 * Name constants for the colon-appending string converter, holding only the forward and back
 * conversion names and no ProvideValue entry.
 */
namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    #region StringToStringWithColonConverterMetadata
    public static class StringToStringWithColonConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
    }
    #endregion //StringToStringWithColonConverterMetadata
}
