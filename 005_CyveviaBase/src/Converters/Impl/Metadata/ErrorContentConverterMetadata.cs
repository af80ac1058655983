namespace Cyvevia.Base.Converters.Impl.Metadata
{
    /// <summary>
    /// Holds Convert, ConvertBack and ProvideValue as const strings spelled exactly like their
    /// identifiers.
    /// </summary>
    public static class ErrorContentConverterMetadata
    {
        #region Constants and Fields

        public const string Convert = "Convert";

        public const string ConvertBack = "ConvertBack";

        public const string ProvideValue = "ProvideValue";

        #endregion Constants and Fields
    }
}
