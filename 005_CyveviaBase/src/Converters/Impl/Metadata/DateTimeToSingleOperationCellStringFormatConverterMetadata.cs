/*
 * Holds only Convert and ConvertBack as const strings, each equal to its identifier, with no
 * ProvideValue entry.
 */
namespace Cyvevia.Base.Converters.Impl.Metadata
{
    public static class DateTimeToSingleOperationCellStringFormatConverterMetadata
    {
        #region Constants and Fields

        public const string Convert = "Convert";

        public const string ConvertBack = "ConvertBack";

        #endregion Constants and Fields
    }
}
