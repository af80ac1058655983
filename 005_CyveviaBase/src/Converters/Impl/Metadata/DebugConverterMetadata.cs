namespace Cyvevia.Base.Converters.Impl.Metadata
{
    /// <summary>
    /// Lists Convert, ConvertBack and ProvideValue as const strings whose values match their
    /// identifiers.
    /// </summary>
    public static class DebugConverterMetadata
    {
        #region Constants and Fields

        public const string Convert = "Convert";

        public const string ConvertBack = "ConvertBack";

        public const string ProvideValue = "ProvideValue";

        #endregion Constants and Fields
    }
}
